using System.Windows.Forms;
namespace ZoomAtMouse

{
    public partial class OptionsControl

    {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.chkScroll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numScroll = new System.Windows.Forms.NumericUpDown();
            this.btnHelpScrollOverride = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numScroll)).BeginInit();
            this.SuspendLayout();
            // 
            // chkScroll
            // 
            this.chkScroll.AutoSize = true;
            this.chkScroll.Location = new System.Drawing.Point(4, 4);
            this.chkScroll.Name = "chkScroll";
            this.chkScroll.Size = new System.Drawing.Size(131, 17);
            this.chkScroll.TabIndex = 0;
            this.chkScroll.Text = "Enable Scroll Override";
            this.chkScroll.UseVisualStyleBackColor = true;
            this.chkScroll.CheckedChanged += new System.EventHandler(this.chkScroll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Scroll %:";
            // 
            // numScroll
            // 
            this.numScroll.Enabled = false;
            this.numScroll.Location = new System.Drawing.Point(77, 25);
            this.numScroll.Name = "numScroll";
            this.numScroll.Size = new System.Drawing.Size(49, 20);
            this.numScroll.TabIndex = 3;
            this.numScroll.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numScroll.ValueChanged += new System.EventHandler(this.numScroll_ValueChanged);
            // 
            // btnHelpScrollOverride
            // 
            this.btnHelpScrollOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelpScrollOverride.Location = new System.Drawing.Point(141, 1);
            this.btnHelpScrollOverride.Name = "btnHelpScrollOverride";
            this.btnHelpScrollOverride.Size = new System.Drawing.Size(24, 23);
            this.btnHelpScrollOverride.TabIndex = 5;
            this.btnHelpScrollOverride.Text = "?";
            this.btnHelpScrollOverride.UseVisualStyleBackColor = true;
            this.btnHelpScrollOverride.Click += new System.EventHandler(this.btnHelpScrollOverride_Click);
            // 
            // OptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnHelpScrollOverride);
            this.Controls.Add(this.numScroll);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkScroll);
            this.Name = "OptionsControl";
            this.Size = new System.Drawing.Size(187, 68);
            ((System.ComponentModel.ISupportInitialize)(this.numScroll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
