namespace Foto_Scanner_New
{
    partial class Help
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelHilfe = new System.Windows.Forms.Label();
            this.buttonSchliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHilfe
            // 
            this.labelHilfe.Location = new System.Drawing.Point(12, 12);
            this.labelHilfe.Name = "labelHilfe";
            this.labelHilfe.Size = new System.Drawing.Size(460, 230);
            this.labelHilfe.TabIndex = 0;
            this.labelHilfe.Text = "So wird der Foto Scanner benutzt:\r\n\r\n"
                + "1. Datei > Album öffnen / erstellen: ein Album im Verzeichnis Fotoalben auswählen oder ein neues erstellen.\r\n"
                + "2. Datei > Scannen: eine Seite mit Fotos scannen, oder mit Foto Importieren einen vorhandenen Scan öffnen.\r\n"
                + "3. Den Threshold-Regler verschieben, bis die Fotos rot markiert sind (Foto_1, Foto_2, ...).\r\n"
                + "4. Die gewünschten Fotos rechts abhaken; sie werden links grün markiert.\r\n"
                + "5. Übernehmen: die Fotos werden ausgeschnitten; mit Speichern kommen sie ins Album.\r\n\r\n"
                + "Bild > 50%: nach einem einzigen Foto suchen, das mehr als die Hälfte der Seite bedeckt.\r\n"
                + "Umfang...: ein Foto mit der Maus umrahmen; danach werden nur Fotos mit etwa diesem Umfang gesucht.";
            // 
            // buttonSchliessen
            // 
            this.buttonSchliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSchliessen.Location = new System.Drawing.Point(397, 250);
            this.buttonSchliessen.Name = "buttonSchliessen";
            this.buttonSchliessen.Size = new System.Drawing.Size(75, 23);
            this.buttonSchliessen.TabIndex = 1;
            this.buttonSchliessen.Text = "Schließen";
            this.buttonSchliessen.UseVisualStyleBackColor = true;
            // 
            // Help
            // 
            this.AcceptButton = this.buttonSchliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonSchliessen;
            this.ClientSize = new System.Drawing.Size(484, 285);
            this.Controls.Add(this.labelHilfe);
            this.Controls.Add(this.buttonSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Help";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hilfe";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelHilfe;
        private System.Windows.Forms.Button buttonSchliessen;
    }
}
