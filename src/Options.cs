using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zenbemex.Theming;
using Zenbemex.Properties;

namespace Zenbemex {
    public partial class Options : Form {
        /// <summary>
        /// The constructor is private, so the form is only built by ShowOptions, which keeps and
        /// reuses a single instance.
        /// </summary>
        private Options() {
            InitializeComponent();
            cmbThemes.Items.AddRange(ThemeCollection.Current.Keys.ToList<string>().ToArray());
        }

        private void Options_Load(object sender, EventArgs e) {
            cmbThemes.SelectedItem = Settings.Default.Theme;
        }

        private void buttonSave_Click(object sender, EventArgs e) {
            Settings.Default.Theme = cmbThemes.SelectedItem.ToString();
            Settings.Default.Save();
            Close();
        }

        static Options form;

        public static void ShowOptions() {
            if(form == null)
                form = new Options();
            form.ShowDialog();
            // The theme is reapplied after the modal dialog closes, whether the user saved or
            // cancelled.
            Program.ApplyTheme();
        }
    }
}
