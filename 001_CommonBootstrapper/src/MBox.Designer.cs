namespace CommonBootstrapper
{
    partial class MBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.ConfirmButton = new System.Windows.Forms.Button();
            this.DenyButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add( this.ConfirmButton );
            this.ButtonPanel.Controls.Add( this.DenyButton );
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point( 0, 71 );
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size( 353, 44 );
            this.ButtonPanel.TabIndex = 0;
            // 
            // ConfirmButton
            // 
            this.ConfirmButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.ConfirmButton.Location = new System.Drawing.Point( 133, 4 );
            this.ConfirmButton.Name = "ConfirmButton";
            this.ConfirmButton.Size = new System.Drawing.Size( 96, 28 );
            this.ConfirmButton.TabIndex = 1;
            this.ConfirmButton.Text = "button2";
            this.ConfirmButton.UseVisualStyleBackColor = true;
            // 
            // DenyButton
            // 
            this.DenyButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.DenyButton.Location = new System.Drawing.Point( 244, 4 );
            this.DenyButton.Name = "DenyButton";
            this.DenyButton.Size = new System.Drawing.Size( 97, 28 );
            this.DenyButton.TabIndex = 0;
            this.DenyButton.Text = "button1";
            this.DenyButton.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CommonBootstrapper.Properties.Resources.InfoIconImage;
            this.pictureBox1.Location = new System.Drawing.Point( 12, 12 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size( 48, 48 );
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new System.Drawing.Point( 67, 12 );
            this.MessageLabel.MaximumSize = new System.Drawing.Size( 275, 0 );
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size( 35, 13 );
            this.MessageLabel.TabIndex = 2;
            this.MessageLabel.Text = "label1";
            // 
            // MBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 353, 115 );
            this.Controls.Add( this.MessageLabel );
            this.Controls.Add( this.pictureBox1 );
            this.Controls.Add( this.ButtonPanel );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MBox";
            this.ButtonPanel.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel ButtonPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label MessageLabel;
        public System.Windows.Forms.Button DenyButton;
        public System.Windows.Forms.Button ConfirmButton;
    }
}
