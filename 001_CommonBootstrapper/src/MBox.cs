/*
 * Prompts the user with a titled message and two buttons whose designer-set DialogResult, Yes for
 * Confirm and No for Deny, closes the form; callers relabel the buttons through ConfirmText and
 * DenyText.
 */
using System;
using System.Windows.Forms;

namespace CommonBootstrapper
{
    public partial class MBox : Form
    {
        /// <summary>
        /// Text on the Deny button
        /// </summary>
        public String DenyText
        {
            get { return DenyButton.Text; }
            set { DenyButton.Text = value; }
        }

        /// <summary>
        /// Text on the Confirm button
        /// </summary>
        public String ConfirmText
        {
            get { return ConfirmButton.Text; }
            set { ConfirmButton.Text = value; }
        }

        public MBox( Form Parent, String title, String message )
        {
            // Must run first, as it creates the label and buttons set below.
            InitializeComponent();
            Text = title;
            MessageLabel.Text = message;
        }

        private void DenyButton_Click(object sender, EventArgs e) {
            
        }

        private void ConfirmButton_Click(object sender, EventArgs e) {
            
        }
    }
}
