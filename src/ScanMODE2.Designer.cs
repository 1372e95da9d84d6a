namespace Foto_Scanner_New
{
    partial class ScanMODE2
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
            this.groupBoxModus = new System.Windows.Forms.GroupBox();
            this.radioButtonFarbe = new System.Windows.Forms.RadioButton();
            this.radioButtonGrau = new System.Windows.Forms.RadioButton();
            this.radioButtonSW = new System.Windows.Forms.RadioButton();
            this.radioButtonIV = new System.Windows.Forms.RadioButton();
            this.labelDPI = new System.Windows.Forms.Label();
            this.numericUpDownDPI = new System.Windows.Forms.NumericUpDown();
            this.labelHoehe = new System.Windows.Forms.Label();
            this.numericUpDownHoehe = new System.Windows.Forms.NumericUpDown();
            this.labelBreite = new System.Windows.Forms.Label();
            this.numericUpDownBreite = new System.Windows.Forms.NumericUpDown();
            this.buttonOKDialog = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.groupBoxModus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHoehe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBreite)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxModus
            // 
            this.groupBoxModus.Controls.Add(this.radioButtonFarbe);
            this.groupBoxModus.Controls.Add(this.radioButtonGrau);
            this.groupBoxModus.Controls.Add(this.radioButtonSW);
            this.groupBoxModus.Controls.Add(this.radioButtonIV);
            this.groupBoxModus.Location = new System.Drawing.Point(12, 12);
            this.groupBoxModus.Name = "groupBoxModus";
            this.groupBoxModus.Size = new System.Drawing.Size(260, 120);
            this.groupBoxModus.TabIndex = 0;
            this.groupBoxModus.TabStop = false;
            this.groupBoxModus.Text = "Modus";
            // 
            // radioButtonFarbe
            // 
            this.radioButtonFarbe.AutoSize = true;
            this.radioButtonFarbe.Checked = true;
            this.radioButtonFarbe.Location = new System.Drawing.Point(12, 20);
            this.radioButtonFarbe.Name = "radioButtonFarbe";
            this.radioButtonFarbe.Size = new System.Drawing.Size(52, 17);
            this.radioButtonFarbe.TabIndex = 0;
            this.radioButtonFarbe.TabStop = true;
            this.radioButtonFarbe.Text = "Farbe";
            // 
            // radioButtonGrau
            // 
            this.radioButtonGrau.AutoSize = true;
            this.radioButtonGrau.Location = new System.Drawing.Point(12, 43);
            this.radioButtonGrau.Name = "radioButtonGrau";
            this.radioButtonGrau.Size = new System.Drawing.Size(78, 17);
            this.radioButtonGrau.TabIndex = 1;
            this.radioButtonGrau.Text = "Graustufen";
            // 
            // radioButtonSW
            // 
            this.radioButtonSW.AutoSize = true;
            this.radioButtonSW.Location = new System.Drawing.Point(12, 66);
            this.radioButtonSW.Name = "radioButtonSW";
            this.radioButtonSW.Size = new System.Drawing.Size(86, 17);
            this.radioButtonSW.TabIndex = 2;
            this.radioButtonSW.Text = "Schwarzweiß";
            // 
            // radioButtonIV
            // 
            this.radioButtonIV.AutoSize = true;
            this.radioButtonIV.Location = new System.Drawing.Point(12, 89);
            this.radioButtonIV.Name = "radioButtonIV";
            this.radioButtonIV.Size = new System.Drawing.Size(69, 17);
            this.radioButtonIV.TabIndex = 3;
            this.radioButtonIV.Text = "IrfanView";
            // 
            // labelDPI
            // 
            this.labelDPI.AutoSize = true;
            this.labelDPI.Location = new System.Drawing.Point(12, 146);
            this.labelDPI.Name = "labelDPI";
            this.labelDPI.Size = new System.Drawing.Size(28, 13);
            this.labelDPI.TabIndex = 1;
            this.labelDPI.Text = "DPI:";
            // 
            // numericUpDownDPI
            // 
            this.numericUpDownDPI.Location = new System.Drawing.Point(140, 144);
            this.numericUpDownDPI.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.numericUpDownDPI.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownDPI.Name = "numericUpDownDPI";
            this.numericUpDownDPI.Size = new System.Drawing.Size(132, 20);
            this.numericUpDownDPI.TabIndex = 2;
            this.numericUpDownDPI.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // labelHoehe
            // 
            this.labelHoehe.AutoSize = true;
            this.labelHoehe.Location = new System.Drawing.Point(12, 172);
            this.labelHoehe.Name = "labelHoehe";
            this.labelHoehe.Size = new System.Drawing.Size(62, 13);
            this.labelHoehe.TabIndex = 3;
            this.labelHoehe.Text = "Höhe (cm):";
            // 
            // numericUpDownHoehe
            // 
            this.numericUpDownHoehe.DecimalPlaces = 1;
            this.numericUpDownHoehe.Location = new System.Drawing.Point(140, 170);
            this.numericUpDownHoehe.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownHoehe.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownHoehe.Name = "numericUpDownHoehe";
            this.numericUpDownHoehe.Size = new System.Drawing.Size(132, 20);
            this.numericUpDownHoehe.TabIndex = 4;
            this.numericUpDownHoehe.Value = new decimal(new int[] { 297, 0, 0, 65536 });
            // 
            // labelBreite
            // 
            this.labelBreite.AutoSize = true;
            this.labelBreite.Location = new System.Drawing.Point(12, 198);
            this.labelBreite.Name = "labelBreite";
            this.labelBreite.Size = new System.Drawing.Size(63, 13);
            this.labelBreite.TabIndex = 5;
            this.labelBreite.Text = "Breite (cm):";
            // 
            // numericUpDownBreite
            // 
            this.numericUpDownBreite.DecimalPlaces = 1;
            this.numericUpDownBreite.Location = new System.Drawing.Point(140, 196);
            this.numericUpDownBreite.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownBreite.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownBreite.Name = "numericUpDownBreite";
            this.numericUpDownBreite.Size = new System.Drawing.Size(132, 20);
            this.numericUpDownBreite.TabIndex = 6;
            this.numericUpDownBreite.Value = new decimal(new int[] { 210, 0, 0, 65536 });
            // 
            // buttonOKDialog
            // 
            this.buttonOKDialog.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOKDialog.Location = new System.Drawing.Point(116, 232);
            this.buttonOKDialog.Name = "buttonOKDialog";
            this.buttonOKDialog.Size = new System.Drawing.Size(75, 23);
            this.buttonOKDialog.TabIndex = 7;
            this.buttonOKDialog.Text = "OK";
            this.buttonOKDialog.UseVisualStyleBackColor = true;
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(197, 232);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 8;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // ScanMODE2
            // 
            this.AcceptButton = this.buttonOKDialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(284, 267);
            this.Controls.Add(this.groupBoxModus);
            this.Controls.Add(this.labelDPI);
            this.Controls.Add(this.numericUpDownDPI);
            this.Controls.Add(this.labelHoehe);
            this.Controls.Add(this.numericUpDownHoehe);
            this.Controls.Add(this.labelBreite);
            this.Controls.Add(this.numericUpDownBreite);
            this.Controls.Add(this.buttonOKDialog);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanMODE2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scannen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScanMODE2_FormClosing);
            this.groupBoxModus.ResumeLayout(false);
            this.groupBoxModus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHoehe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBreite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBoxModus;
        private System.Windows.Forms.RadioButton radioButtonFarbe;
        private System.Windows.Forms.RadioButton radioButtonGrau;
        private System.Windows.Forms.RadioButton radioButtonSW;
        private System.Windows.Forms.RadioButton radioButtonIV;
        private System.Windows.Forms.Label labelDPI;
        private System.Windows.Forms.NumericUpDown numericUpDownDPI;
        private System.Windows.Forms.Label labelHoehe;
        private System.Windows.Forms.NumericUpDown numericUpDownHoehe;
        private System.Windows.Forms.Label labelBreite;
        private System.Windows.Forms.NumericUpDown numericUpDownBreite;
        private System.Windows.Forms.Button buttonOKDialog;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
