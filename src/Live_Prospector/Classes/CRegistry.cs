using Microsoft.Win32;

namespace Live_Prospector.Classes
{
    /// <summary>
    /// The screens' saved settings, kept as strings under the current user's key
    /// (Mono keeps that key in a file under the user's home folder).
    /// </summary>
    public class CRegistry
    {
        const string KEY = @"Software\Live_Prospector";

        /// <summary>The saved value, or "" when none was saved.</summary>
        public string GetRegistry(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
                return (key.GetValue(name) ?? "").ToString();
        }

        public void SetRegistry(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
                key.SetValue(name, value ?? "");
        }
    }
}
