/*
 * Shows one shared modal settings dialog that lists theme names and saves the chosen theme. The
 * private constructor leaves ShowOptions as the only way to open it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zenbemex.Theming;
using Zenbemex.Properties;

namespace Zenbemex {
    public partial class OptionsForm : Form {
        private OptionsForm() {
            InitializeComponent();
            // Theme names are read once, when the single instance is built.
            cmbThemes.Items.AddRange(ThemeCollection.Current.Keys.ToArray());
        }

        private void Options_Load(object sender, EventArgs e) {
            cmbThemes.SelectedItem = Settings.Default.Theme;
        }

        private void buttonSave_Click(object sender, EventArgs e) {
            if (cmbThemes.SelectedItem != null)
                Settings.Default.Theme = cmbThemes.SelectedItem.ToString();
            // Save also persists the activation check boxes, whose bindings write to
            // Settings.Default as soon as they change.
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        static OptionsForm form;

        public static DialogResult ShowOptions() {
            // Created on first use and reused afterwards.
            if(form == null)
                form = new OptionsForm();
            return form.ShowDialog();
        }
    }
}
