using OpenQA.Selenium;
using System;
using System.Configuration;
using System.Threading;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Classes
{
    /// <summary>
    /// The contact lookup web app (aeroleads.com): given a profile URL it shows the person's
    /// e-mail and phone. Its sign-in, when the app asks for one, comes from the settings file
    /// (AeroleadsEmail, AeroleadsPassword in Live_Prospector.exe.config).
    /// </summary>
    public class CAeroleads
    {
        public static string SITE = "https://aeroleads.com";

        /// <summary>Looks the profile up in the browser's current tab; null when nothing is found.</summary>
        public CSearchResult UploadAeroleads(IWebDriver driver, string url)
        {
            try
            {
                driver.Navigate().GoToUrl(SITE + "/linkedin-email-finder");
                Thread.Sleep(1000);
                if (driver.FindElements(By.XPath("//input[@name='password']")).Count > 0)
                {
                    driver.FindElement(By.XPath("//input[@name='email']")).SendKeys(ConfigurationManager.AppSettings["AeroleadsEmail"] ?? "");
                    driver.FindElement(By.XPath("//input[@name='password']")).SendKeys(ConfigurationManager.AppSettings["AeroleadsPassword"] ?? "");
                    driver.FindElement(By.XPath("//button[@type='submit']")).Click();
                    Thread.Sleep(1000);
                    driver.Navigate().GoToUrl(SITE + "/linkedin-email-finder");
                    Thread.Sleep(1000);
                }
                driver.FindElement(By.XPath("//input[@name='linkedin_url']")).SendKeys(url);
                driver.FindElement(By.XPath("//button[@id='find']")).Click();
                Thread.Sleep(2000);
                var result = new CSearchResult
                {
                    Email = driver.FindElement(By.XPath("//td[@class='email']")).Text,
                    Phone = driver.FindElement(By.XPath("//td[@class='phone']")).Text,
                };
                return result.Email == "" && result.Phone == "" ? null : result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks the profile up in the second browser (hideBrowser), so the first keeps its page.
        /// </summary>
        public CSearchResult UploadAeroleadsNewTab(IWebDriver driver, IWebDriver hideBrowser, string url)
        {
            return UploadAeroleads(hideBrowser ?? driver, url);
        }
    }
}
