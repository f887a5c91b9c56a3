using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace Settings
{
    // Public properties regarding program settings
    public class Settings
    {
        public int defaultLanguage { get; set; }  // default language for application
        public int savedLanguage { get; set; }  // last saved language
        public string savePath { get; set; }  // save path for project files 

        public string defaultCalcStandard { get; set; } // which code to use by default when calculating
        public string settingsPath { get; set; } // where the settings file will be saved to

        public bool EurocodeWarning;
        public FormWindowState FormState;
        public WindowState WindowState;
        public System.Drawing.Point FormLocation;
        public System.Drawing.Size FormSize;

        // Constructor
        public Settings()
        {
            // Defaults to the user's Documents folder.
            savePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            defaultLanguage = 1;
            savedLanguage = 0;

            FormState = FormWindowState.Normal;
            WindowState = System.Windows.WindowState.Normal;
            FormLocation = new System.Drawing.Point(0, 0);
            FormSize = new System.Drawing.Size(0, 0);
            defaultCalcStandard = "ETAG";
            EurocodeWarning = true;

        }


    }


    /// <summary>
    /// Code behind for the settings window
    /// </summary>
    public partial class SettingsWindow : Window
    {
        public string savePath = ""; // save path shown in the window and passed back when OK is clicked


        // Constructor
        public SettingsWindow(string sp, string unpackDir)
        {
            InitializeComponent();

            // The constructor argument is shown unchanged; a null sp leaves the text box empty.
            savePath = sp;
            this.txtSavePath.Text = savePath;

            // check if the application's icon was extracted on launching application, if not extract it
            if (!File.Exists(unpackDir + "icon.ico"))
            {
                Helper.Helper.ExtractIcon("REB", unpackDir, 4);

            }

            // set the window icon
            this.Icon = System.Windows.Media.Imaging.BitmapFrame.Create(new Uri(unpackDir + "icon.ico", UriKind.Relative));


            TranslateForm();  


        }

        // translate the window's labels
        private void TranslateForm()
        {
            // set labels
            grpSavePath.Header = Helper.Helper.getWords("180");
            lblSavePath.Content = Helper.Helper.getWords("181");
            
            Title = Helper.Helper.getWords("116"); // settings

            // A label lookup that returns exactly three characters is retried with the
            // zero-prefixed key, so a genuine three-character translation would also be replaced.
            if (grpSavePath.Header.ToString().Length == 3)
            {
                grpSavePath.Header = Helper.Helper.getWords("0180");

            }

            if (lblSavePath.Content.ToString().Length == 3)
            {
                lblSavePath.Content = Helper.Helper.getWords("0181");
            }

            if (Title.Length == 3)
            { Title = Helper.Helper.getWords("0116"); }

        }


        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            using (System.Windows.Forms.FolderBrowserDialog folder = new System.Windows.Forms.FolderBrowserDialog())
            {
                // Cancelling the folder dialog leaves the typed path untouched.
                if (folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.txtSavePath.Text = folder.SelectedPath;
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // savePath changes only here. Cancel, Escape or closing the window keeps the value
            // passed to the constructor. The text is passed on unchecked, so an empty or
            // nonexistent folder is returned as typed.
            savePath = this.txtSavePath.Text; // pass on the chosen save path back to the Main Window when closing

            Close();
        }


    }
    
}
