using System;
using System.Windows.Forms;
using System.Drawing;

namespace System_Controller
{
    public partial class Main : Form
    {
        private void InitializeComponentPart4()
        {
            this.cbFuncWfmVactorColor.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.cbFuncWaveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncWaveform.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncWaveform.FormattingEnabled = true;
            this.cbFuncWaveform.Items.AddRange(new object[] {
            "Off",
            "Luma",
            "YCbCr",
            "RGB",
            "Vector"});
            this.cbFuncWaveform.Location = new System.Drawing.Point(111, 15);
            this.cbFuncWaveform.Name = "cbFuncWaveform";
            this.cbFuncWaveform.Size = new System.Drawing.Size(110, 25);
            this.cbFuncWaveform.TabIndex = 28;
            this.cbFuncWaveform.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbFuncWfmLineSel
            // 
            this.lbFuncWfmLineSel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncWfmLineSel.Location = new System.Drawing.Point(15, 69);
            this.lbFuncWfmLineSel.Name = "lbFuncWfmLineSel";
            this.lbFuncWfmLineSel.Size = new System.Drawing.Size(86, 20);
            this.lbFuncWfmLineSel.TabIndex = 25;
            this.lbFuncWfmLineSel.Text = "Line Select";
            this.lbFuncWfmLineSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncWfmLineSel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncWfmVactorColor
            // 
            this.lbFuncWfmVactorColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncWfmVactorColor.Location = new System.Drawing.Point(15, 43);
            this.lbFuncWfmVactorColor.Name = "lbFuncWfmVactorColor";
            this.lbFuncWfmVactorColor.Size = new System.Drawing.Size(86, 20);
            this.lbFuncWfmVactorColor.TabIndex = 24;
            this.lbFuncWfmVactorColor.Text = "Vector Color";
            this.lbFuncWfmVactorColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncWfmVactorColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncWaveform
            // 
            this.lbFuncWaveform.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncWaveform.Location = new System.Drawing.Point(15, 17);
            this.lbFuncWaveform.Name = "lbFuncWaveform";
            this.lbFuncWaveform.Size = new System.Drawing.Size(86, 20);
            this.lbFuncWaveform.TabIndex = 23;
            this.lbFuncWaveform.Text = "Format";
            this.lbFuncWaveform.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncWaveform.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbFuncCaption
            // 
            this.gbFuncCaption.Controls.Add(this.cbFuncCaption708);
            this.gbFuncCaption.Controls.Add(this.cbFuncCaption608);
            this.gbFuncCaption.Controls.Add(this.cbFuncCaptionEn);
            this.gbFuncCaption.Controls.Add(this.lbFuncCaption708);
            this.gbFuncCaption.Controls.Add(this.lbFuncCaption608);
            this.gbFuncCaption.Controls.Add(this.lbFuncCaptionEn);
            this.gbFuncCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFuncCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFuncCaption.Location = new System.Drawing.Point(0, 329);
            this.gbFuncCaption.Name = "gbFuncCaption";
            this.gbFuncCaption.Size = new System.Drawing.Size(240, 101);
            this.gbFuncCaption.TabIndex = 5;
            this.gbFuncCaption.TabStop = false;
            this.gbFuncCaption.Text = "Caption";
            this.gbFuncCaption.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbFuncCaption708
            // 
            this.cbFuncCaption708.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncCaption708.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncCaption708.FormattingEnabled = true;
            this.cbFuncCaption708.Items.AddRange(new object[] {
            "Service 1",
            "Service 2",
            "Service 3",
            "Service 4",
            "Service 5",
            "Service 6"});
            this.cbFuncCaption708.Location = new System.Drawing.Point(111, 68);
            this.cbFuncCaption708.Name = "cbFuncCaption708";
            this.cbFuncCaption708.Size = new System.Drawing.Size(110, 25);
            this.cbFuncCaption708.TabIndex = 30;
            this.cbFuncCaption708.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncCaption608
            // 
            this.cbFuncCaption608.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncCaption608.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncCaption608.FormattingEnabled = true;
            this.cbFuncCaption608.Items.AddRange(new object[] {
            "CC1",
            "CC2",
            "CC3",
            "CC4",
            "Text1",
            "Text2",
            "Text3",
            "Text4"});
            this.cbFuncCaption608.Location = new System.Drawing.Point(111, 42);
            this.cbFuncCaption608.Name = "cbFuncCaption608";
            this.cbFuncCaption608.Size = new System.Drawing.Size(110, 25);
            this.cbFuncCaption608.TabIndex = 29;
            this.cbFuncCaption608.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncCaptionEn
            // 
            this.cbFuncCaptionEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncCaptionEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncCaptionEn.FormattingEnabled = true;
            this.cbFuncCaptionEn.Items.AddRange(new object[] {
            "Off",
            "608",
            "708"});
            this.cbFuncCaptionEn.Location = new System.Drawing.Point(111, 16);
            this.cbFuncCaptionEn.Name = "cbFuncCaptionEn";
            this.cbFuncCaptionEn.Size = new System.Drawing.Size(110, 25);
            this.cbFuncCaptionEn.TabIndex = 28;
            this.cbFuncCaptionEn.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbFuncCaption708
            // 
            this.lbFuncCaption708.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncCaption708.Location = new System.Drawing.Point(16, 68);
            this.lbFuncCaption708.Name = "lbFuncCaption708";
            this.lbFuncCaption708.Size = new System.Drawing.Size(83, 20);
            this.lbFuncCaption708.TabIndex = 25;
            this.lbFuncCaption708.Text = "708 Caption";
            this.lbFuncCaption708.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncCaption708.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncCaption608
            // 
            this.lbFuncCaption608.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncCaption608.Location = new System.Drawing.Point(16, 43);
            this.lbFuncCaption608.Name = "lbFuncCaption608";
            this.lbFuncCaption608.Size = new System.Drawing.Size(83, 20);
            this.lbFuncCaption608.TabIndex = 24;
            this.lbFuncCaption608.Text = "608 Caption";
            this.lbFuncCaption608.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncCaption608.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncCaptionEn
            // 
            this.lbFuncCaptionEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncCaptionEn.Location = new System.Drawing.Point(16, 17);
            this.lbFuncCaptionEn.Name = "lbFuncCaptionEn";
            this.lbFuncCaptionEn.Size = new System.Drawing.Size(83, 20);
            this.lbFuncCaptionEn.TabIndex = 23;
            this.lbFuncCaptionEn.Text = "Mode";
            this.lbFuncCaptionEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncCaptionEn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbFuncController
            // 
            this.gbFuncController.Controls.Add(this.cbFuncRemoteEn);
            this.gbFuncController.Controls.Add(this.cbFuncLocalEn);
            this.gbFuncController.Controls.Add(this.cbFuncFrontLed);
            this.gbFuncController.Controls.Add(this.lbFuncRemoteEn);
            this.gbFuncController.Controls.Add(this.lbFuncLocalEn);
            this.gbFuncController.Controls.Add(this.lbFuncFrontLed);
            this.gbFuncController.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFuncController.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFuncController.Location = new System.Drawing.Point(0, 230);
            this.gbFuncController.Name = "gbFuncController";
            this.gbFuncController.Size = new System.Drawing.Size(240, 99);
            this.gbFuncController.TabIndex = 4;
            this.gbFuncController.TabStop = false;
            this.gbFuncController.Text = "Controller";
            this.gbFuncController.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbFuncRemoteEn
            // 
            this.cbFuncRemoteEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncRemoteEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncRemoteEn.FormattingEnabled = true;
            this.cbFuncRemoteEn.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbFuncRemoteEn.Location = new System.Drawing.Point(111, 67);
            this.cbFuncRemoteEn.Name = "cbFuncRemoteEn";
            this.cbFuncRemoteEn.Size = new System.Drawing.Size(110, 25);
            this.cbFuncRemoteEn.TabIndex = 30;
            this.cbFuncRemoteEn.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncLocalEn
            // 
            this.cbFuncLocalEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncLocalEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncLocalEn.FormattingEnabled = true;
            this.cbFuncLocalEn.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbFuncLocalEn.Location = new System.Drawing.Point(111, 41);
            this.cbFuncLocalEn.Name = "cbFuncLocalEn";
            this.cbFuncLocalEn.Size = new System.Drawing.Size(110, 25);
            this.cbFuncLocalEn.TabIndex = 29;
            this.cbFuncLocalEn.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncFrontLed
            // 
            this.cbFuncFrontLed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncFrontLed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncFrontLed.FormattingEnabled = true;
            this.cbFuncFrontLed.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbFuncFrontLed.Location = new System.Drawing.Point(111, 15);
            this.cbFuncFrontLed.Name = "cbFuncFrontLed";
            this.cbFuncFrontLed.Size = new System.Drawing.Size(110, 25);
            this.cbFuncFrontLed.TabIndex = 28;
            this.cbFuncFrontLed.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbFuncRemoteEn
            // 
            this.lbFuncRemoteEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncRemoteEn.Location = new System.Drawing.Point(28, 68);
            this.lbFuncRemoteEn.Name = "lbFuncRemoteEn";
            this.lbFuncRemoteEn.Size = new System.Drawing.Size(75, 20);
            this.lbFuncRemoteEn.TabIndex = 25;
            this.lbFuncRemoteEn.Text = "Remote";
            this.lbFuncRemoteEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncRemoteEn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncLocalEn
            // 
            this.lbFuncLocalEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncLocalEn.Location = new System.Drawing.Point(28, 44);
            this.lbFuncLocalEn.Name = "lbFuncLocalEn";
            this.lbFuncLocalEn.Size = new System.Drawing.Size(75, 20);
            this.lbFuncLocalEn.TabIndex = 24;
            this.lbFuncLocalEn.Text = "Local Enable";
            this.lbFuncLocalEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncLocalEn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncFrontLed
            // 
            this.lbFuncFrontLed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncFrontLed.Location = new System.Drawing.Point(28, 18);
            this.lbFuncFrontLed.Name = "lbFuncFrontLed";
            this.lbFuncFrontLed.Size = new System.Drawing.Size(75, 20);
            this.lbFuncFrontLed.TabIndex = 23;
            this.lbFuncFrontLed.Text = "Front LED";
            this.lbFuncFrontLed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncFrontLed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbFuncScreen
            // 
            this.gbFuncScreen.Controls.Add(this.hsbFuncBacklight);
            this.gbFuncScreen.Controls.Add(this.tbFuncBacklight);
            this.gbFuncScreen.Controls.Add(this.lbFuncPattern);
            this.gbFuncScreen.Controls.Add(this.cbFuncPattern);
            this.gbFuncScreen.Controls.Add(this.cbFuncDithering);
            this.gbFuncScreen.Controls.Add(this.cbFuncIPmode);
            this.gbFuncScreen.Controls.Add(this.cbFuncGamma);
            this.gbFuncScreen.Controls.Add(this.lbFuncDithering);
            this.gbFuncScreen.Controls.Add(this.lbFuncIPmode);
            this.gbFuncScreen.Controls.Add(this.lbFuncGamma);
            this.gbFuncScreen.Controls.Add(this.lbFuncBacklight);
            this.gbFuncScreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFuncScreen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFuncScreen.Location = new System.Drawing.Point(0, 75);
            this.gbFuncScreen.Name = "gbFuncScreen";
            this.gbFuncScreen.Size = new System.Drawing.Size(240, 155);
            this.gbFuncScreen.TabIndex = 3;
            this.gbFuncScreen.TabStop = false;
            this.gbFuncScreen.Text = "Screen";
            this.gbFuncScreen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // hsbFuncBacklight
            // 
            this.hsbFuncBacklight.Location = new System.Drawing.Point(83, 18);
            this.hsbFuncBacklight.Maximum = 109;
            this.hsbFuncBacklight.Name = "hsbFuncBacklight";
            this.hsbFuncBacklight.Size = new System.Drawing.Size(115, 18);
            this.hsbFuncBacklight.TabIndex = 38;
            this.hsbFuncBacklight.ValueChanged += new System.EventHandler(this.hScrollChangedEvent);
            // 
            // tbFuncBacklight
            // 
            this.tbFuncBacklight.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbFuncBacklight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFuncBacklight.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFuncBacklight.Location = new System.Drawing.Point(204, 20);
            this.tbFuncBacklight.MaxLength = 3;
            this.tbFuncBacklight.Name = "tbFuncBacklight";
            this.tbFuncBacklight.ReadOnly = true;
            this.tbFuncBacklight.Size = new System.Drawing.Size(28, 18);
            this.tbFuncBacklight.TabIndex = 37;
            this.tbFuncBacklight.TabStop = false;
            this.tbFuncBacklight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbFuncBacklight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // lbFuncPattern
            // 
            this.lbFuncPattern.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncPattern.Location = new System.Drawing.Point(18, 123);
            this.lbFuncPattern.Name = "lbFuncPattern";
            this.lbFuncPattern.Size = new System.Drawing.Size(80, 20);
            this.lbFuncPattern.TabIndex = 27;
            this.lbFuncPattern.Text = "Internal";
            this.lbFuncPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncPattern.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbFuncPattern
            // 
            this.cbFuncPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncPattern.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncPattern.FormattingEnabled = true;
            this.cbFuncPattern.Items.AddRange(new object[] {
            "Off",
            "White",
            "Black",
            "Red",
            "Green",
            "Blue",
            "Color Bar",
            "Ramp"});
            this.cbFuncPattern.Location = new System.Drawing.Point(111, 122);
            this.cbFuncPattern.Name = "cbFuncPattern";
            this.cbFuncPattern.Size = new System.Drawing.Size(110, 25);
            this.cbFuncPattern.TabIndex = 32;
            this.cbFuncPattern.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncDithering
            // 
            this.cbFuncDithering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncDithering.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncDithering.FormattingEnabled = true;
            this.cbFuncDithering.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbFuncDithering.Location = new System.Drawing.Point(111, 96);
            this.cbFuncDithering.Name = "cbFuncDithering";
            this.cbFuncDithering.Size = new System.Drawing.Size(110, 25);
            this.cbFuncDithering.TabIndex = 31;
            this.cbFuncDithering.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncIPmode
            // 
            this.cbFuncIPmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncIPmode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncIPmode.FormattingEnabled = true;
            this.cbFuncIPmode.Items.AddRange(new object[] {
            "Auto",
            "Video",
            "Film"});
            this.cbFuncIPmode.Location = new System.Drawing.Point(111, 70);
            this.cbFuncIPmode.Name = "cbFuncIPmode";
            this.cbFuncIPmode.Size = new System.Drawing.Size(110, 25);
            this.cbFuncIPmode.TabIndex = 30;
            this.cbFuncIPmode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncGamma
            // 
            this.cbFuncGamma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncGamma.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncGamma.FormattingEnabled = true;
            this.cbFuncGamma.Items.AddRange(new object[] {
            "1.8",
            "2.2",
            "2.4",
            "2.6"});
            this.cbFuncGamma.Location = new System.Drawing.Point(111, 44);
            this.cbFuncGamma.Name = "cbFuncGamma";
            this.cbFuncGamma.Size = new System.Drawing.Size(110, 25);
            this.cbFuncGamma.TabIndex = 29;
            this.cbFuncGamma.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbFuncDithering
            // 
            this.lbFuncDithering.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncDithering.Location = new System.Drawing.Point(5, 97);
            this.lbFuncDithering.Name = "lbFuncDithering";
            this.lbFuncDithering.Size = new System.Drawing.Size(93, 20);
            this.lbFuncDithering.TabIndex = 26;
            this.lbFuncDithering.Text = "Dithering";
            this.lbFuncDithering.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncDithering.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncIPmode
            // 
            this.lbFuncIPmode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncIPmode.Location = new System.Drawing.Point(5, 72);
            this.lbFuncIPmode.Name = "lbFuncIPmode";
            this.lbFuncIPmode.Size = new System.Drawing.Size(93, 20);
            this.lbFuncIPmode.TabIndex = 25;
            this.lbFuncIPmode.Text = "I/P Mode";
            this.lbFuncIPmode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncIPmode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncGamma
            // 
            this.lbFuncGamma.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncGamma.Location = new System.Drawing.Point(5, 46);
            this.lbFuncGamma.Name = "lbFuncGamma";
            this.lbFuncGamma.Size = new System.Drawing.Size(93, 20);
            this.lbFuncGamma.TabIndex = 24;
            this.lbFuncGamma.Text = "Gamma";
            this.lbFuncGamma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncGamma.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncBacklight
            // 
            this.lbFuncBacklight.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncBacklight.Location = new System.Drawing.Point(6, 16);
            this.lbFuncBacklight.Name = "lbFuncBacklight";
            this.lbFuncBacklight.Size = new System.Drawing.Size(74, 20);
            this.lbFuncBacklight.TabIndex = 23;
            this.lbFuncBacklight.Text = "BackLight";
            this.lbFuncBacklight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncBacklight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbFuncLoad
            // 
            this.gbFuncLoad.Controls.Add(this.bFuncSave);
            this.gbFuncLoad.Controls.Add(this.bFuncLoad);
            this.gbFuncLoad.Controls.Add(this.cbFuncSave);
            this.gbFuncLoad.Controls.Add(this.cbFuncLoad);
            this.gbFuncLoad.Controls.Add(this.lbFuncSave);
            this.gbFuncLoad.Controls.Add(this.lbFuncLoad);
            this.gbFuncLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFuncLoad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFuncLoad.Location = new System.Drawing.Point(0, 0);
            this.gbFuncLoad.Name = "gbFuncLoad";
            this.gbFuncLoad.Size = new System.Drawing.Size(240, 75);
            this.gbFuncLoad.TabIndex = 2;
            this.gbFuncLoad.TabStop = false;
            this.gbFuncLoad.Text = "Load/Save";
            this.gbFuncLoad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // bFuncSave
            // 
            this.bFuncSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bFuncSave.Location = new System.Drawing.Point(175, 41);
            this.bFuncSave.Name = "bFuncSave";
            this.bFuncSave.Size = new System.Drawing.Size(50, 25);
            this.bFuncSave.TabIndex = 31;
            this.bFuncSave.Text = "Save";
            this.bFuncSave.UseVisualStyleBackColor = true;
            this.bFuncSave.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bFuncLoad
            // 
            this.bFuncLoad.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bFuncLoad.Location = new System.Drawing.Point(175, 15);
            this.bFuncLoad.Name = "bFuncLoad";
            this.bFuncLoad.Size = new System.Drawing.Size(50, 25);
            this.bFuncLoad.TabIndex = 30;
            this.bFuncLoad.Text = "Load";
            this.bFuncLoad.UseVisualStyleBackColor = true;
            this.bFuncLoad.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // cbFuncSave
            // 
            this.cbFuncSave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncSave.FormattingEnabled = true;
            this.cbFuncSave.Items.AddRange(new object[] {
            "User 1",
            "User 2",
            "User 3",
            "User 4",
            "User 5"});
            this.cbFuncSave.Location = new System.Drawing.Point(69, 43);
            this.cbFuncSave.Name = "cbFuncSave";
            this.cbFuncSave.Size = new System.Drawing.Size(100, 25);
            this.cbFuncSave.TabIndex = 29;
            this.cbFuncSave.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbFuncLoad
            // 
            this.cbFuncLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncLoad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuncLoad.FormattingEnabled = true;
            this.cbFuncLoad.Items.AddRange(new object[] {
            "User 1",
            "User 2",
            "User 3",
            "User 4",
            "User 5"});
            this.cbFuncLoad.Location = new System.Drawing.Point(69, 16);
            this.cbFuncLoad.Name = "cbFuncLoad";
            this.cbFuncLoad.Size = new System.Drawing.Size(100, 25);
            this.cbFuncLoad.TabIndex = 28;
            this.cbFuncLoad.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbFuncSave
            // 
            this.lbFuncSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncSave.Location = new System.Drawing.Point(15, 44);
            this.lbFuncSave.Name = "lbFuncSave";
            this.lbFuncSave.Size = new System.Drawing.Size(45, 18);
            this.lbFuncSave.TabIndex = 24;
            this.lbFuncSave.Text = "Save";
            this.lbFuncSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbFuncLoad
            // 
            this.lbFuncLoad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFuncLoad.Location = new System.Drawing.Point(15, 19);
            this.lbFuncLoad.Name = "lbFuncLoad";
            this.lbFuncLoad.Size = new System.Drawing.Size(45, 18);
            this.lbFuncLoad.TabIndex = 23;
            this.lbFuncLoad.Text = "Load";
            this.lbFuncLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbFuncLoad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // tpPIP
            // 
            this.tpPIP.BackColor = System.Drawing.SystemColors.Control;
            this.tpPIP.Controls.Add(this.gbPIP);
            this.tpPIP.Location = new System.Drawing.Point(25, 4);
            this.tpPIP.Name = "tpPIP";
            this.tpPIP.Size = new System.Drawing.Size(240, 578);
            this.tpPIP.TabIndex = 5;
            this.tpPIP.Text = "PIP";
            this.tpPIP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbPIP
            // 
            this.gbPIP.Controls.Add(this.gbPipSource);
            this.gbPIP.Controls.Add(this.cbPipAudio);
            this.gbPIP.Controls.Add(this.lbPipAudio);
            this.gbPIP.Controls.Add(this.cbPipBlend);
            this.gbPIP.Controls.Add(this.lbPipBlend);
            this.gbPIP.Controls.Add(this.lbPipEn);
            this.gbPIP.Controls.Add(this.cbPipEn);
            this.gbPIP.Controls.Add(this.cbPipAspect);
            this.gbPIP.Controls.Add(this.cbPipPos);
            this.gbPIP.Controls.Add(this.lbPipAspect);
            this.gbPIP.Controls.Add(this.lbPipPos);
            this.gbPIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPIP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPIP.Location = new System.Drawing.Point(0, 0);
            this.gbPIP.Name = "gbPIP";
            this.gbPIP.Size = new System.Drawing.Size(240, 371);
            this.gbPIP.TabIndex = 17;
            this.gbPIP.TabStop = false;
            this.gbPIP.Text = "PIP";
            this.gbPIP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbPipSource
            // 
            this.gbPipSource.Controls.Add(this.rbPipSDI1);
            this.gbPipSource.Controls.Add(this.rbPipSDI2);
            this.gbPipSource.Controls.Add(this.rbPipDVI);
            this.gbPipSource.Controls.Add(this.rbPipHDMI);
            this.gbPipSource.Controls.Add(this.rbPipYPbPr);
            this.gbPipSource.Controls.Add(this.rbPipPC);
            this.gbPipSource.Controls.Add(this.rbPipRGB);
            this.gbPipSource.Controls.Add(this.rbPipSVIDEO);
            this.gbPipSource.Controls.Add(this.rbPipCVBS3);
            this.gbPipSource.Controls.Add(this.rbPipCVBS2);
            this.gbPipSource.Controls.Add(this.rbPipCVBS1);
            this.gbPipSource.Location = new System.Drawing.Point(16, 52);
            this.gbPipSource.Name = "gbPipSource";
            this.gbPipSource.Size = new System.Drawing.Size(205, 187);
            this.gbPipSource.TabIndex = 27;
            this.gbPipSource.TabStop = false;
            this.gbPipSource.Text = "Pip Source";
            this.gbPipSource.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // rbPipSDI1
            // 
            this.rbPipSDI1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipSDI1.Location = new System.Drawing.Point(108, 102);
            this.rbPipSDI1.Name = "rbPipSDI1";
            this.rbPipSDI1.Size = new System.Drawing.Size(85, 25);
            this.rbPipSDI1.TabIndex = 10;
            this.rbPipSDI1.TabStop = true;
            this.rbPipSDI1.Text = "SDI1";
            this.rbPipSDI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipSDI1.UseVisualStyleBackColor = true;
            this.rbPipSDI1.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipSDI2
            // 
            this.rbPipSDI2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipSDI2.Location = new System.Drawing.Point(108, 129);
            this.rbPipSDI2.Name = "rbPipSDI2";
            this.rbPipSDI2.Size = new System.Drawing.Size(85, 25);
            this.rbPipSDI2.TabIndex = 9;
            this.rbPipSDI2.TabStop = true;
            this.rbPipSDI2.Text = "SDI2";
            this.rbPipSDI2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipSDI2.UseVisualStyleBackColor = true;
            this.rbPipSDI2.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipDVI
            // 
            this.rbPipDVI.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipDVI.Location = new System.Drawing.Point(108, 75);
            this.rbPipDVI.Name = "rbPipDVI";
            this.rbPipDVI.Size = new System.Drawing.Size(85, 25);
            this.rbPipDVI.TabIndex = 8;
            this.rbPipDVI.TabStop = true;
            this.rbPipDVI.Text = "DVI";
            this.rbPipDVI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipDVI.UseVisualStyleBackColor = true;
            this.rbPipDVI.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipHDMI
            // 
            this.rbPipHDMI.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipHDMI.Location = new System.Drawing.Point(108, 48);
            this.rbPipHDMI.Name = "rbPipHDMI";
            this.rbPipHDMI.Size = new System.Drawing.Size(85, 25);
            this.rbPipHDMI.TabIndex = 7;
            this.rbPipHDMI.TabStop = true;
            this.rbPipHDMI.Text = "HDMI";
            this.rbPipHDMI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipHDMI.UseVisualStyleBackColor = true;
            this.rbPipHDMI.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipYPbPr
            // 
            this.rbPipYPbPr.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipYPbPr.Location = new System.Drawing.Point(10, 156);
            this.rbPipYPbPr.Name = "rbPipYPbPr";
            this.rbPipYPbPr.Size = new System.Drawing.Size(85, 25);
            this.rbPipYPbPr.TabIndex = 6;
            this.rbPipYPbPr.TabStop = true;
            this.rbPipYPbPr.Text = "Y.Pb.Pr";
            this.rbPipYPbPr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipYPbPr.UseVisualStyleBackColor = true;
            this.rbPipYPbPr.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipPC
            // 
            this.rbPipPC.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipPC.Location = new System.Drawing.Point(108, 21);
            this.rbPipPC.Name = "rbPipPC";
            this.rbPipPC.Size = new System.Drawing.Size(85, 25);
            this.rbPipPC.TabIndex = 5;
            this.rbPipPC.TabStop = true;
            this.rbPipPC.Text = "PC";
            this.rbPipPC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipPC.UseVisualStyleBackColor = true;
            this.rbPipPC.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipRGB
            // 
            this.rbPipRGB.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipRGB.Location = new System.Drawing.Point(10, 129);
            this.rbPipRGB.Name = "rbPipRGB";
            this.rbPipRGB.Size = new System.Drawing.Size(85, 25);
            this.rbPipRGB.TabIndex = 4;
            this.rbPipRGB.TabStop = true;
            this.rbPipRGB.Text = "R.G.B";
            this.rbPipRGB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipRGB.UseVisualStyleBackColor = true;
            this.rbPipRGB.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipSVIDEO
            // 
            this.rbPipSVIDEO.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipSVIDEO.Location = new System.Drawing.Point(10, 102);
            this.rbPipSVIDEO.Name = "rbPipSVIDEO";
            this.rbPipSVIDEO.Size = new System.Drawing.Size(85, 25);
            this.rbPipSVIDEO.TabIndex = 3;
            this.rbPipSVIDEO.TabStop = true;
            this.rbPipSVIDEO.Text = "S-Video";
            this.rbPipSVIDEO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipSVIDEO.UseVisualStyleBackColor = true;
            this.rbPipSVIDEO.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipCVBS3
            // 
            this.rbPipCVBS3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipCVBS3.Location = new System.Drawing.Point(10, 75);
            this.rbPipCVBS3.Name = "rbPipCVBS3";
            this.rbPipCVBS3.Size = new System.Drawing.Size(85, 25);
            this.rbPipCVBS3.TabIndex = 2;
            this.rbPipCVBS3.TabStop = true;
            this.rbPipCVBS3.Text = "CVBS-3";
            this.rbPipCVBS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipCVBS3.UseVisualStyleBackColor = true;
            this.rbPipCVBS3.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipCVBS2
            // 
            this.rbPipCVBS2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipCVBS2.Location = new System.Drawing.Point(10, 48);
            this.rbPipCVBS2.Name = "rbPipCVBS2";
            this.rbPipCVBS2.Size = new System.Drawing.Size(85, 25);
            this.rbPipCVBS2.TabIndex = 1;
            this.rbPipCVBS2.TabStop = true;
            this.rbPipCVBS2.Text = "CVBS-2";
            this.rbPipCVBS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipCVBS2.UseVisualStyleBackColor = true;
            this.rbPipCVBS2.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPipCVBS1
            // 
            this.rbPipCVBS1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPipCVBS1.Location = new System.Drawing.Point(10, 21);
            this.rbPipCVBS1.Name = "rbPipCVBS1";
            this.rbPipCVBS1.Size = new System.Drawing.Size(85, 25);
            this.rbPipCVBS1.TabIndex = 0;
            this.rbPipCVBS1.TabStop = true;
            this.rbPipCVBS1.Text = "CVBS-1";
            this.rbPipCVBS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPipCVBS1.UseVisualStyleBackColor = true;
            this.rbPipCVBS1.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // cbPipAudio
            // 
            this.cbPipAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPipAudio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPipAudio.FormattingEnabled = true;
            this.cbPipAudio.Items.AddRange(new object[] {
            "Main",
            "Sub"});
            this.cbPipAudio.Location = new System.Drawing.Point(111, 337);
            this.cbPipAudio.Name = "cbPipAudio";
            this.cbPipAudio.Size = new System.Drawing.Size(110, 25);
            this.cbPipAudio.TabIndex = 26;
            this.cbPipAudio.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbPipAudio
            // 
            this.lbPipAudio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPipAudio.Location = new System.Drawing.Point(22, 338);
            this.lbPipAudio.Name = "lbPipAudio";
            this.lbPipAudio.Size = new System.Drawing.Size(80, 20);
            this.lbPipAudio.TabIndex = 25;
            this.lbPipAudio.Text = "Audio Select";
            this.lbPipAudio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPipAudio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbPipBlend
            // 
            this.cbPipBlend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPipBlend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPipBlend.FormattingEnabled = true;
            this.cbPipBlend.Items.AddRange(new object[] {
            "0%",
            "25%",
            "50%",
            "75%"});
            this.cbPipBlend.Location = new System.Drawing.Point(111, 311);
            this.cbPipBlend.Name = "cbPipBlend";
            this.cbPipBlend.Size = new System.Drawing.Size(110, 25);
            this.cbPipBlend.TabIndex = 24;
            this.cbPipBlend.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbPipBlend
            // 
            this.lbPipBlend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPipBlend.Location = new System.Drawing.Point(22, 312);
            this.lbPipBlend.Name = "lbPipBlend";
            this.lbPipBlend.Size = new System.Drawing.Size(80, 20);
            this.lbPipBlend.TabIndex = 23;
            this.lbPipBlend.Text = "Blend";
            this.lbPipBlend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPipBlend.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbPipEn
            // 
            this.lbPipEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPipEn.Location = new System.Drawing.Point(22, 24);
            this.lbPipEn.Name = "lbPipEn";
            this.lbPipEn.Size = new System.Drawing.Size(80, 20);
            this.lbPipEn.TabIndex = 22;
            this.lbPipEn.Text = "PIP";
            this.lbPipEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPipEn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbPipEn
            // 
            this.cbPipEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPipEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPipEn.FormattingEnabled = true;
            this.cbPipEn.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbPipEn.Location = new System.Drawing.Point(111, 23);
            this.cbPipEn.Name = "cbPipEn";
            this.cbPipEn.Size = new System.Drawing.Size(110, 25);
            this.cbPipEn.TabIndex = 21;
            this.cbPipEn.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbPipAspect
            // 
            this.cbPipAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPipAspect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPipAspect.FormattingEnabled = true;
            this.cbPipAspect.Items.AddRange(new object[] {
            "Small",
            "Middle",
            "Large"});
            this.cbPipAspect.Location = new System.Drawing.Point(111, 259);
            this.cbPipAspect.Name = "cbPipAspect";
            this.cbPipAspect.Size = new System.Drawing.Size(110, 25);
            this.cbPipAspect.TabIndex = 19;
            this.cbPipAspect.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbPipPos
            // 
            this.cbPipPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPipPos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPipPos.FormattingEnabled = true;
            this.cbPipPos.Items.AddRange(new object[] {
            "Top Left",
            "Top Right",
            "Bottom Left",
            "Bottom Right"});
            this.cbPipPos.Location = new System.Drawing.Point(111, 285);
            this.cbPipPos.Name = "cbPipPos";
            this.cbPipPos.Size = new System.Drawing.Size(110, 25);
            this.cbPipPos.TabIndex = 18;
            this.cbPipPos.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbPipAspect
            // 
            this.lbPipAspect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPipAspect.Location = new System.Drawing.Point(22, 260);
            this.lbPipAspect.Name = "lbPipAspect";
            this.lbPipAspect.Size = new System.Drawing.Size(80, 20);
            this.lbPipAspect.TabIndex = 16;
            this.lbPipAspect.Text = "Aspect Ratio";
            this.lbPipAspect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPipAspect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbPipPos
            // 
            this.lbPipPos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPipPos.Location = new System.Drawing.Point(22, 286);
            this.lbPipPos.Name = "lbPipPos";
            this.lbPipPos.Size = new System.Drawing.Size(80, 20);
            this.lbPipPos.TabIndex = 15;
            this.lbPipPos.Text = "Position";
            this.lbPipPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPipPos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // pDockRight
            // 
            this.pDockRight.BackColor = System.Drawing.SystemColors.Control;
            this.pDockRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pDockRight.Location = new System.Drawing.Point(1008, 28);
            this.pDockRight.Name = "pDockRight";
            this.pDockRight.Size = new System.Drawing.Size(14, 659);
            this.pDockRight.TabIndex = 89;
            // 
            // pDockBottom
            // 
            this.pDockBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pDockBottom.Location = new System.Drawing.Point(0, 680);
            this.pDockBottom.Name = "pDockBottom";
            this.pDockBottom.Size = new System.Drawing.Size(1008, 7);
            this.pDockBottom.TabIndex = 90;
            // 
            // pDockTop
            // 
            this.pDockTop.BackColor = System.Drawing.SystemColors.Control;
            this.pDockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDockTop.Location = new System.Drawing.Point(0, 28);
            this.pDockTop.Name = "pDockTop";
            this.pDockTop.Size = new System.Drawing.Size(1008, 5);
            this.pDockTop.TabIndex = 91;
            // 
            // pDockLeft
            // 
            this.pDockLeft.BackColor = System.Drawing.SystemColors.Control;
            this.pDockLeft.Controls.Add(this.LogoBox);
            this.pDockLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pDockLeft.Location = new System.Drawing.Point(0, 33);
            this.pDockLeft.Name = "pDockLeft";
            this.pDockLeft.Size = new System.Drawing.Size(30, 647);
            this.pDockLeft.TabIndex = 92;
            // 
            // LogoBox
            // 
            this.LogoBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LogoBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LogoBox.Location = new System.Drawing.Point(0, 542);
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.Size = new System.Drawing.Size(30, 105);
            this.LogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LogoBox.TabIndex = 0;
            this.LogoBox.TabStop = false;
            // 
            // pDockPanel
            // 
            this.pDockPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pDockPanel.Controls.Add(this.tcControlTable);
            this.pDockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDockPanel.Location = new System.Drawing.Point(309, 98);
            this.pDockPanel.Name = "pDockPanel";
            this.pDockPanel.Size = new System.Drawing.Size(699, 404);
            this.pDockPanel.TabIndex = 99;
            // 
            // pDockImformation
            // 
            this.pDockImformation.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pDockImformation.Controls.Add(this.tcInformation);
            this.pDockImformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pDockImformation.Location = new System.Drawing.Point(309, 507);
            this.pDockImformation.Name = "pDockImformation";
            this.pDockImformation.Size = new System.Drawing.Size(699, 173);
            this.pDockImformation.TabIndex = 95;
            // 
            // pDockControl
            // 
            this.pDockControl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pDockControl.Controls.Add(this.pControlM);
            this.pDockControl.Controls.Add(this.panel1);
            this.pDockControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.pDockControl.Location = new System.Drawing.Point(30, 33);
            this.pDockControl.Name = "pDockControl";
            this.pDockControl.Size = new System.Drawing.Size(269, 647);
            this.pDockControl.TabIndex = 93;
            // 
            // pControlM
            // 
            this.pControlM.BackColor = System.Drawing.SystemColors.Control;
            this.pControlM.Controls.Add(this.tcControl);
            this.pControlM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pControlM.Location = new System.Drawing.Point(0, 65);
            this.pControlM.Name = "pControlM";
            this.pControlM.Size = new System.Drawing.Size(269, 582);
            this.pControlM.TabIndex = 89;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.bStartControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 65);
            this.panel1.TabIndex = 88;
            // 
            // pDockBottom2
            // 
            this.pDockBottom2.BackColor = System.Drawing.SystemColors.Control;
            this.pDockBottom2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pDockBottom2.Location = new System.Drawing.Point(309, 502);
            this.pDockBottom2.Name = "pDockBottom2";
            this.pDockBottom2.Size = new System.Drawing.Size(699, 5);
            this.pDockBottom2.TabIndex = 96;
            // 
            // pDockRight2
            // 
            this.pDockRight2.BackColor = System.Drawing.SystemColors.Control;
            this.pDockRight2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pDockRight2.Location = new System.Drawing.Point(299, 33);
            this.pDockRight2.Name = "pDockRight2";
            this.pDockRight2.Size = new System.Drawing.Size(10, 647);
            this.pDockRight2.TabIndex = 94;
            // 
            // pDockTop2
            // 
            this.pDockTop2.BackColor = System.Drawing.SystemColors.Control;
            this.pDockTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDockTop2.Location = new System.Drawing.Point(309, 90);
            this.pDockTop2.Name = "pDockTop2";
            this.pDockTop2.Size = new System.Drawing.Size(699, 8);
            this.pDockTop2.TabIndex = 98;
            // 
            // pDockProperties
            // 
            this.pDockProperties.BackColor = System.Drawing.SystemColors.Control;
            this.pDockProperties.Controls.Add(this.pMonitorR);
            this.pDockProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDockProperties.Location = new System.Drawing.Point(309, 33);
            this.pDockProperties.Name = "pDockProperties";
            this.pDockProperties.Size = new System.Drawing.Size(699, 57);
            this.pDockProperties.TabIndex = 97;
            // 
            // pMonitorR
            // 
            this.pMonitorR.Controls.Add(this.gbMonitorProperties);
            this.pMonitorR.Dock = System.Windows.Forms.DockStyle.Left;
            this.pMonitorR.Location = new System.Drawing.Point(0, 0);
            this.pMonitorR.Name = "pMonitorR";
            this.pMonitorR.Size = new System.Drawing.Size(693, 57);
            this.pMonitorR.TabIndex = 0;
            //
            // rbQuad
            // 
            this.rbQuad.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbQuad.BackColor = System.Drawing.Color.Transparent;
            this.rbQuad.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQuad.Location = new System.Drawing.Point(155, 114);
            this.rbQuad.Name = "rbQuad";
            this.rbQuad.Size = new System.Drawing.Size(70, 25);
            this.rbQuad.TabIndex = 10;
            this.rbQuad.Text = "Quad";
            this.rbQuad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbQuad.UseVisualStyleBackColor = false;
            this.rbQuad.Click += new System.EventHandler(this.ControlClickEvent);
            //
            // rb2SI
            // 
            this.rb2SI.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb2SI.BackColor = System.Drawing.Color.Transparent;
            this.rb2SI.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb2SI.Location = new System.Drawing.Point(9, 144);
            this.rb2SI.Name = "rb2SI";
            this.rb2SI.Size = new System.Drawing.Size(70, 25);
            this.rb2SI.TabIndex = 10;
            this.rb2SI.Text = "2SI";
            this.rb2SI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb2SI.UseVisualStyleBackColor = false;
            this.rb2SI.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1022, 712);
            this.Controls.Add(this.pDockPanel);
            this.Controls.Add(this.pDockTop2);
            this.Controls.Add(this.pDockProperties);
            this.Controls.Add(this.pDockBottom2);
            this.Controls.Add(this.pDockImformation);
            this.Controls.Add(this.pDockRight2);
            this.Controls.Add(this.pDockControl);
            this.Controls.Add(this.pDockLeft);
            this.Controls.Add(this.pDockTop);
            this.Controls.Add(this.pDockBottom);
            this.Controls.Add(this.pDockRight);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1038, 750);
            this.Name = "Main";
            this.Text = "BSC-100";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(cFormClosed);
            this.Shown += new System.EventHandler(cShown);
            this.SizeChanged += new System.EventHandler(this.Main_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutEvent);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbMonitorProperties.ResumeLayout(false);
            this.gbMonitorProperties.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.cmsPanel.ResumeLayout(false);
            this.cmsFunctions.ResumeLayout(false);
            this.cmsControl.ResumeLayout(false);
            this.tcInformation.ResumeLayout(false);
            this.tpInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInformation)).EndInit();
            this.cmsInfor.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.tpLog.PerformLayout();
            this.cmsControlRead.ResumeLayout(false);
            this.cmsPage.ResumeLayout(false);
            this.cmsPage.PerformLayout();
            this.tpControlListview.ResumeLayout(false);
            this.pListTable.ResumeLayout(false);
            this.pDockControlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvControlList)).EndInit();
            this.pDockControlListTop.ResumeLayout(false);
            this.tcControlTable.ResumeLayout(false);
            this.tpControlTable.ResumeLayout(false);
            this.tpControlTable.PerformLayout();
            this.pDockPanelLeft.ResumeLayout(false);
            this.tcPage.ResumeLayout(false);
            this.tcControl.ResumeLayout(false);
            this.tpControl.ResumeLayout(false);
            this.gbFunction.ResumeLayout(false);
            this.pControlFunc.ResumeLayout(false);
            this.gbSelSource.ResumeLayout(false);
            this.tpVideo.ResumeLayout(false);
            this.gbVideoPeaking.ResumeLayout(false);
            this.gbVideoPeaking.PerformLayout();
            this.gbVideoPicture.ResumeLayout(false);
            this.gbVidoeColor.ResumeLayout(false);
            this.gbVidoeColor.PerformLayout();
            this.gbAdjust.ResumeLayout(false);
            this.gbAdjust.PerformLayout();
            this.tpAudio.ResumeLayout(false);
            this.gbAudio.ResumeLayout(false);
            this.gbAudio.PerformLayout();
            this.gbAudioLoudness.ResumeLayout(false);
            this.gbAudioLV.ResumeLayout(false);
            this.gbAudioSDI.ResumeLayout(false);
            this.tpMarker.ResumeLayout(false);
            this.gbInputID.ResumeLayout(false);
            this.gbUMD.ResumeLayout(false);
            this.gbUMD.PerformLayout();
            this.gbTimecode.ResumeLayout(false);
            this.gbMarker.ResumeLayout(false);
            this.tpFunctions.ResumeLayout(false);
            this.gbFuncSetID.ResumeLayout(false);
            this.gbFuncWaveform.ResumeLayout(false);
            this.gbFuncCaption.ResumeLayout(false);
            this.gbFuncController.ResumeLayout(false);
            this.gbFuncScreen.ResumeLayout(false);
            this.gbFuncScreen.PerformLayout();
            this.gbFuncLoad.ResumeLayout(false);
            this.tpPIP.ResumeLayout(false);
            this.gbPIP.ResumeLayout(false);
            this.gbPipSource.ResumeLayout(false);
            this.pDockLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            this.pDockPanel.ResumeLayout(false);
            this.pDockImformation.ResumeLayout(false);
            this.pDockControl.ResumeLayout(false);
            this.pControlM.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pDockProperties.ResumeLayout(false);
            this.pMonitorR.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
