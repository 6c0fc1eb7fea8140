using OpenQA.Selenium;
using System;
using System.Configuration;
using System.Net;
using System.Threading;

namespace Live_Prospector.Classes
{
    /// <summary>
    /// The e-mail finder web app (app.snov.io): signs the browser in so the screens can use its
    /// domain search, and asks its finder for one person's address at a domain. The sign-in comes
    /// from the settings file (SnovEmail, SnovPassword in Live_Prospector.exe.config).
    /// </summary>
    public class CSnov
    {
        public static string SITE = "https://app.snov.io";

        /// <summary>Leaves the finder signed in in the given browser.</summary>
        public void LoginSnov(IWebDriver driver)
        {
            try
            {
                driver.Navigate().GoToUrl(SITE + "/login");
                Thread.Sleep(2000);
                driver.FindElement(By.XPath("//input[@name='email']")).SendKeys(ConfigurationManager.AppSettings["SnovEmail"] ?? "");
                driver.FindElement(By.XPath("//input[@name='password']")).SendKeys(ConfigurationManager.AppSettings["SnovPassword"] ?? "");
                driver.FindElement(By.XPath("//button[@type='submit']")).Click();
                for (int i = 0; i < 30 && driver.Url.Contains("/login"); i++)
                    Thread.Sleep(1000);
            }
            catch (Exception) { }
        }

        /// <summary>The address the finder gives for the name at the domain, or "".</summary>
        public string GetSnovEmail(string firstName, string lastName, string domain)
        {
            try
            {
                string url = SITE + "/email-finder?first=" + Uri.EscapeDataString(firstName) + "&last=" +
                    Uri.EscapeDataString(lastName) + "&domain=" + Uri.EscapeDataString(domain);
                using (var client = new WebClient())
                    return new CFormControl().SearchEmail(client.DownloadString(url));
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
