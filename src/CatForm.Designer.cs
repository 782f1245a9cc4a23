#nullable disable
namespace Cat_Commander;
partial class CatForm
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///  Clean up any resources being used.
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

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(CatForm));
        this.btn_off = new System.Windows.Forms.Button();
        this.btnOn = new System.Windows.Forms.Button();
        this.btn10W = new System.Windows.Forms.Button();
        this.btn20W = new System.Windows.Forms.Button();
        this.btn30W = new System.Windows.Forms.Button();
        this.btn40W = new System.Windows.Forms.Button();
        this.btn50W = new System.Windows.Forms.Button();
        this.btn60W = new System.Windows.Forms.Button();
        this.btn70W = new System.Windows.Forms.Button();
        this.btn80W = new System.Windows.Forms.Button();
        this.btn90W = new System.Windows.Forms.Button();
        this.btn95W = new System.Windows.Forms.Button();
        this.btn5W = new System.Windows.Forms.Button();
        this.btnConnect = new System.Windows.Forms.Button();
        this.btnDisconnect = new System.Windows.Forms.Button();
        this.lblFrequency = new System.Windows.Forms.Label();
        this.lblWatt = new System.Windows.Forms.Label();
        this.btnBandUp = new System.Windows.Forms.Button();
        this.btnBandDown = new System.Windows.Forms.Button();
        this.btnAM = new System.Windows.Forms.Button();
        this.btnFM = new System.Windows.Forms.Button();
        this.btnLSB = new System.Windows.Forms.Button();
        this.btnUsb = new System.Windows.Forms.Button();
        this.lblMode = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.lblTime = new System.Windows.Forms.Label();
        this.lblBand = new System.Windows.Forms.Label();
        this.pbSignal = new System.Windows.Forms.ProgressBar();
        this.label1 = new System.Windows.Forms.Label();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // btn_off
        // 
        this.btn_off.Enabled = false;
        this.btn_off.Location = new System.Drawing.Point(166, 352);
        this.btn_off.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn_off.Name = "btn_off";
        this.btn_off.Size = new System.Drawing.Size(54, 27);
        this.btn_off.TabIndex = 0;
        this.btn_off.Text = "OFF";
        this.btn_off.UseVisualStyleBackColor = true;
        this.btn_off.Click += new System.EventHandler(this.btnOff_Click);
        // 
        // btnOn
        // 
        this.btnOn.Enabled = false;
        this.btnOn.Location = new System.Drawing.Point(166, 320);
        this.btnOn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnOn.Name = "btnOn";
        this.btnOn.Size = new System.Drawing.Size(54, 27);
        this.btnOn.TabIndex = 1;
        this.btnOn.Text = "ON";
        this.btnOn.UseVisualStyleBackColor = true;
        this.btnOn.Click += new System.EventHandler(this.btnOn_Click);
        // 
        // btn10W
        // 
        this.btn10W.Enabled = false;
        this.btn10W.Location = new System.Drawing.Point(33, 52);
        this.btn10W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn10W.Name = "btn10W";
        this.btn10W.Size = new System.Drawing.Size(88, 27);
        this.btn10W.TabIndex = 2;
        this.btn10W.Text = "10 W";
        this.btn10W.UseVisualStyleBackColor = true;
        this.btn10W.Click += new System.EventHandler(this.btn10W_Click);
        // 
        // btn20W
        // 
        this.btn20W.Enabled = false;
        this.btn20W.Location = new System.Drawing.Point(33, 85);
        this.btn20W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn20W.Name = "btn20W";
        this.btn20W.Size = new System.Drawing.Size(88, 27);
        this.btn20W.TabIndex = 3;
        this.btn20W.Text = "20 W";
        this.btn20W.UseVisualStyleBackColor = true;
        this.btn20W.Click += new System.EventHandler(this.btn20W_Click);
        // 
        // btn30W
        // 
        this.btn30W.Enabled = false;
        this.btn30W.Location = new System.Drawing.Point(33, 119);
        this.btn30W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn30W.Name = "btn30W";
        this.btn30W.Size = new System.Drawing.Size(88, 27);
        this.btn30W.TabIndex = 7;
        this.btn30W.Text = "30 W";
        this.btn30W.UseVisualStyleBackColor = true;
        this.btn30W.Click += new System.EventHandler(this.btn30W_Click);
        // 
        // btn40W
        // 
        this.btn40W.Enabled = false;
        this.btn40W.Location = new System.Drawing.Point(33, 152);
        this.btn40W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn40W.Name = "btn40W";
        this.btn40W.Size = new System.Drawing.Size(88, 27);
        this.btn40W.TabIndex = 8;
        this.btn40W.Text = "40 W";
        this.btn40W.UseVisualStyleBackColor = true;
        this.btn40W.Click += new System.EventHandler(this.btn40W_Click);
        // 
        // btn50W
        // 
        this.btn50W.Enabled = false;
        this.btn50W.Location = new System.Drawing.Point(33, 186);
        this.btn50W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn50W.Name = "btn50W";
        this.btn50W.Size = new System.Drawing.Size(88, 27);
        this.btn50W.TabIndex = 9;
        this.btn50W.Text = "50 W";
        this.btn50W.UseVisualStyleBackColor = true;
        this.btn50W.Click += new System.EventHandler(this.btn50W_Click);
        // 
        // btn60W
        // 
        this.btn60W.Enabled = false;
        this.btn60W.Location = new System.Drawing.Point(33, 219);
        this.btn60W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn60W.Name = "btn60W";
        this.btn60W.Size = new System.Drawing.Size(88, 27);
        this.btn60W.TabIndex = 10;
        this.btn60W.Text = "60 W";
        this.btn60W.UseVisualStyleBackColor = true;
        this.btn60W.Click += new System.EventHandler(this.btn60W_Click);
        // 
        // btn70W
        // 
        this.btn70W.Enabled = false;
        this.btn70W.Location = new System.Drawing.Point(33, 253);
        this.btn70W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn70W.Name = "btn70W";
        this.btn70W.Size = new System.Drawing.Size(88, 27);
        this.btn70W.TabIndex = 11;
        this.btn70W.Text = "70 W";
        this.btn70W.UseVisualStyleBackColor = true;
        this.btn70W.Click += new System.EventHandler(this.btn70W_Click);
        // 
        // btn80W
        // 
        this.btn80W.Enabled = false;
        this.btn80W.Location = new System.Drawing.Point(33, 286);
        this.btn80W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn80W.Name = "btn80W";
        this.btn80W.Size = new System.Drawing.Size(88, 27);
        this.btn80W.TabIndex = 12;
        this.btn80W.Text = "80 W";
        this.btn80W.UseVisualStyleBackColor = true;
        this.btn80W.Click += new System.EventHandler(this.btn80W_Click);
        // 
        // btn90W
        // 
        this.btn90W.Enabled = false;
        this.btn90W.Location = new System.Drawing.Point(33, 320);
        this.btn90W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn90W.Name = "btn90W";
        this.btn90W.Size = new System.Drawing.Size(88, 27);
        this.btn90W.TabIndex = 13;
        this.btn90W.Text = "90 W";
        this.btn90W.UseVisualStyleBackColor = true;
        this.btn90W.Click += new System.EventHandler(this.btn90W_Click);
        // 
        // btn95W
        // 
        this.btn95W.Enabled = false;
        this.btn95W.Location = new System.Drawing.Point(33, 353);
        this.btn95W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn95W.Name = "btn95W";
        this.btn95W.Size = new System.Drawing.Size(88, 27);
        this.btn95W.TabIndex = 14;
        this.btn95W.Text = "95 W";
        this.btn95W.UseVisualStyleBackColor = true;
        this.btn95W.Click += new System.EventHandler(this.btn95W_Click);
        // 
        // btn5W
        // 
        this.btn5W.Enabled = false;
        this.btn5W.Location = new System.Drawing.Point(33, 18);
        this.btn5W.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btn5W.Name = "btn5W";
        this.btn5W.Size = new System.Drawing.Size(88, 27);
        this.btn5W.TabIndex = 15;
        this.btn5W.Text = "5 W";
        this.btn5W.UseVisualStyleBackColor = true;
        this.btn5W.Click += new System.EventHandler(this.btn5W_Click);
        // 
        // btnConnect
        // 
        this.btnConnect.Location = new System.Drawing.Point(332, 320);
        this.btnConnect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnConnect.Name = "btnConnect";
        this.btnConnect.Size = new System.Drawing.Size(88, 27);
        this.btnConnect.TabIndex = 16;
        this.btnConnect.Text = "Connect";
        this.btnConnect.UseVisualStyleBackColor = true;
        this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
        // 
        // btnDisconnect
        // 
        this.btnDisconnect.Location = new System.Drawing.Point(332, 353);
        this.btnDisconnect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnDisconnect.Name = "btnDisconnect";
        this.btnDisconnect.Size = new System.Drawing.Size(88, 27);
        this.btnDisconnect.TabIndex = 17;
        this.btnDisconnect.Text = "Disconnect";
        this.btnDisconnect.UseVisualStyleBackColor = true;
        this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
        // 
        // lblFrequency
        // 
        this.lblFrequency.AutoSize = true;
        this.lblFrequency.Font = new System.Drawing.Font("Ebrima", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblFrequency.ForeColor = System.Drawing.Color.Navy;
        this.lblFrequency.Location = new System.Drawing.Point(7, 2);
        this.lblFrequency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblFrequency.Name = "lblFrequency";
        this.lblFrequency.Size = new System.Drawing.Size(46, 25);
        this.lblFrequency.TabIndex = 18;
        this.lblFrequency.Text = "- - -";
        // 
        // lblWatt
        // 
        this.lblWatt.AutoSize = true;
        this.lblWatt.Font = new System.Drawing.Font("Ebrima", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblWatt.ForeColor = System.Drawing.Color.Navy;
        this.lblWatt.Location = new System.Drawing.Point(7, 42);
        this.lblWatt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblWatt.Name = "lblWatt";
        this.lblWatt.Size = new System.Drawing.Size(46, 25);
        this.lblWatt.TabIndex = 19;
        this.lblWatt.Text = "- - -";
        // 
        // btnBandUp
        // 
        this.btnBandUp.Enabled = false;
        this.btnBandUp.Location = new System.Drawing.Point(166, 228);
        this.btnBandUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnBandUp.Name = "btnBandUp";
        this.btnBandUp.Size = new System.Drawing.Size(88, 27);
        this.btnBandUp.TabIndex = 20;
        this.btnBandUp.Text = "Band Up";
        this.btnBandUp.UseVisualStyleBackColor = true;
        this.btnBandUp.Click += new System.EventHandler(this.btnBandUp_Click);
        // 
        // btnBandDown
        // 
        this.btnBandDown.Enabled = false;
        this.btnBandDown.Location = new System.Drawing.Point(332, 228);
        this.btnBandDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnBandDown.Name = "btnBandDown";
        this.btnBandDown.Size = new System.Drawing.Size(88, 27);
        this.btnBandDown.TabIndex = 21;
        this.btnBandDown.Text = "Band Down";
        this.btnBandDown.UseVisualStyleBackColor = true;
        this.btnBandDown.Click += new System.EventHandler(this.btnBandDown_Click);
        // 
        // btnAM
        // 
        this.btnAM.Enabled = false;
        this.btnAM.Location = new System.Drawing.Point(166, 262);
        this.btnAM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnAM.Name = "btnAM";
        this.btnAM.Size = new System.Drawing.Size(54, 27);
        this.btnAM.TabIndex = 22;
        this.btnAM.Text = "AM";
        this.btnAM.UseVisualStyleBackColor = true;
        this.btnAM.Click += new System.EventHandler(this.btnAM_Click);
        // 
        // btnFM
        // 
        this.btnFM.Enabled = false;
        this.btnFM.Location = new System.Drawing.Point(233, 262);
        this.btnFM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnFM.Name = "btnFM";
        this.btnFM.Size = new System.Drawing.Size(54, 27);
        this.btnFM.TabIndex = 23;
        this.btnFM.Text = "FM";
        this.btnFM.UseVisualStyleBackColor = true;
        this.btnFM.Click += new System.EventHandler(this.btnFM_Click);
        // 
        // btnLSB
        // 
        this.btnLSB.Enabled = false;
        this.btnLSB.Location = new System.Drawing.Point(301, 262);
        this.btnLSB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnLSB.Name = "btnLSB";
        this.btnLSB.Size = new System.Drawing.Size(54, 27);
        this.btnLSB.TabIndex = 24;
        this.btnLSB.Text = "LSB";
        this.btnLSB.UseVisualStyleBackColor = true;
        this.btnLSB.Click += new System.EventHandler(this.btnLSB_Click);
        // 
        // btnUsb
        // 
        this.btnUsb.Enabled = false;
        this.btnUsb.Location = new System.Drawing.Point(366, 262);
        this.btnUsb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnUsb.Name = "btnUsb";
        this.btnUsb.Size = new System.Drawing.Size(54, 27);
        this.btnUsb.TabIndex = 25;
        this.btnUsb.Text = "USB";
        this.btnUsb.UseVisualStyleBackColor = true;
        this.btnUsb.Click += new System.EventHandler(this.btnUsb_Click);
        // 
        // lblMode
        // 
        this.lblMode.AutoSize = true;
        this.lblMode.Font = new System.Drawing.Font("Ebrima", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblMode.ForeColor = System.Drawing.Color.Navy;
        this.lblMode.Location = new System.Drawing.Point(120, 42);
        this.lblMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblMode.Name = "lblMode";
        this.lblMode.Size = new System.Drawing.Size(46, 25);
        this.lblMode.TabIndex = 26;
        this.lblMode.Text = "- - -";
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.LightCyan;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.lblTime);
        this.panel1.Controls.Add(this.lblBand);
        this.panel1.Controls.Add(this.lblFrequency);
        this.panel1.Controls.Add(this.lblMode);
        this.panel1.Controls.Add(this.lblWatt);
        this.panel1.Location = new System.Drawing.Point(166, 18);
        this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(254, 160);
        this.panel1.TabIndex = 27;
        // 
        // lblTime
        // 
        this.lblTime.AutoSize = true;
        this.lblTime.Font = new System.Drawing.Font("Ebrima", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTime.ForeColor = System.Drawing.Color.Navy;
        this.lblTime.Location = new System.Drawing.Point(8, 121);
        this.lblTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblTime.Name = "lblTime";
        this.lblTime.Size = new System.Drawing.Size(36, 21);
        this.lblTime.TabIndex = 28;
        this.lblTime.Text = "- - -";
        // 
        // lblBand
        // 
        this.lblBand.AutoSize = true;
        this.lblBand.Font = new System.Drawing.Font("Ebrima", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblBand.ForeColor = System.Drawing.Color.Navy;
        this.lblBand.Location = new System.Drawing.Point(7, 82);
        this.lblBand.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblBand.Name = "lblBand";
        this.lblBand.Size = new System.Drawing.Size(36, 21);
        this.lblBand.TabIndex = 27;
        this.lblBand.Text = "- - -";
        // 
        // pbSignal
        // 
        this.pbSignal.Enabled = false;
        this.pbSignal.Location = new System.Drawing.Point(166, 186);
        this.pbSignal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.pbSignal.MarqueeAnimationSpeed = 0;
        this.pbSignal.Maximum = 255;
        this.pbSignal.Name = "pbSignal";
        this.pbSignal.Size = new System.Drawing.Size(254, 12);
        this.pbSignal.Step = 5;
        this.pbSignal.TabIndex = 30;
        this.pbSignal.UseWaitCursor = true;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(161, 201);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(235, 15);
        this.label1.TabIndex = 31;
        this.label1.Text = "0         3         5         7         9      +20  +40  +60";
        // 
        // Form1
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(456, 397);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.pbSignal);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.btnUsb);
        this.Controls.Add(this.btnLSB);
        this.Controls.Add(this.btnFM);
        this.Controls.Add(this.btnAM);
        this.Controls.Add(this.btnBandDown);
        this.Controls.Add(this.btnBandUp);
        this.Controls.Add(this.btnDisconnect);
        this.Controls.Add(this.btnConnect);
        this.Controls.Add(this.btn5W);
        this.Controls.Add(this.btn95W);
        this.Controls.Add(this.btn90W);
        this.Controls.Add(this.btn80W);
        this.Controls.Add(this.btn70W);
        this.Controls.Add(this.btn60W);
        this.Controls.Add(this.btn50W);
        this.Controls.Add(this.btn40W);
        this.Controls.Add(this.btn30W);
        this.Controls.Add(this.btn20W);
        this.Controls.Add(this.btn10W);
        this.Controls.Add(this.btnOn);
        this.Controls.Add(this.btn_off);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "Form1";
        this.Text = "Cat Commander by TALTARIA";
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.IO.Ports.SerialPort _serialPort;
    private System.Timers.Timer _timerReadFrequency;
    private System.Timers.Timer _timerDisplayTime;
    private System.Windows.Forms.Button btn_off;
    private System.Windows.Forms.Button btnOn;
    private System.Windows.Forms.Button btn10W;
    private System.Windows.Forms.Button btn20W;
    private System.Windows.Forms.Button btn30W;
    private System.Windows.Forms.Button btn40W;
    private System.Windows.Forms.Button btn50W;
    private System.Windows.Forms.Button btn60W;
    private System.Windows.Forms.Button btn70W;
    private System.Windows.Forms.Button btn80W;
    private System.Windows.Forms.Button btn90W;
    private System.Windows.Forms.Button btn95W;
    private System.Windows.Forms.Button btn5W;
    private System.Windows.Forms.Button btnConnect;
    private System.Windows.Forms.Button btnDisconnect;
    private System.Windows.Forms.Label lblFrequency;
    private System.Windows.Forms.Label lblWatt;
    private System.Windows.Forms.Button btnBandUp;
    private System.Windows.Forms.Button btnBandDown;
    private System.Windows.Forms.Button btnAM;
    private System.Windows.Forms.Button btnFM;
    private System.Windows.Forms.Button btnLSB;
    private System.Windows.Forms.Button btnUsb;
    private System.Windows.Forms.Label lblMode;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lblBand;
    private System.Windows.Forms.Label lblTime;
    private System.Windows.Forms.ProgressBar pbSignal;
    private System.Windows.Forms.Label label1;
}
