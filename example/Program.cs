using System;

namespace Example
{
    // Does the main window's part: opens the settings window and takes the chosen save path back
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Settings.Settings settings = new Settings.Settings();

            // "" unpacks the icon into the current folder, which the window opens as a relative Uri
            Settings.SettingsWindow window = new Settings.SettingsWindow(settings.savePath, "");
            window.ShowDialog();
            settings.savePath = window.savePath;

            Console.WriteLine(settings.savePath);
        }
    }
}
