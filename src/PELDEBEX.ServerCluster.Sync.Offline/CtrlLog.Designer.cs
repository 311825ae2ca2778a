namespace PELDEBEX.ServerCluster.Sync.Offline
{
    partial class CtrlLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_fileView = new LogicNP.FileViewControl.FileView();
            this.SuspendLayout();
            // 
            // m_fileView
            // 
            this.m_fileView.AllowDiveIntoFolders = false;
            this.m_fileView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_fileView.BorderStyle = LogicNP.FileViewControl.BorderStyles.FixedSingle;
            this.m_fileView.Location = new System.Drawing.Point(56, 54);
            this.m_fileView.Name = "m_fileView";
            this.m_fileView.ShowFolders = false;
            this.m_fileView.Size = new System.Drawing.Size(528, 378);
            this.m_fileView.TabIndex = 4;
            this.m_fileView.ViewStyle = LogicNP.FileViewControl.ViewStyles.Details;
            // 
            // CtrlLog
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_fileView);
            this.Name = "CtrlLog";
            this.Size = new System.Drawing.Size(641, 488);
            this.ResumeLayout(false);

        }

        #endregion

        private LogicNP.FileViewControl.FileView m_fileView;
    }
}
