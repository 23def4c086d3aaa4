namespace MelveVio
{
    partial class DimControl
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
            this.components = new System.ComponentModel.Container();
            this.lblLayer = new System.Windows.Forms.Label();
            this.cboLayer = new System.Windows.Forms.ComboBox();
            this.lblStyle = new System.Windows.Forms.Label();
            this.cboStyle = new System.Windows.Forms.ComboBox();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cboScale = new System.Windows.Forms.ComboBox();
            this.lblScale = new System.Windows.Forms.Label();
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.txtCust = new System.Windows.Forms.TextBox();
            this.optCustom = new System.Windows.Forms.RadioButton();
            this.opt10_0 = new System.Windows.Forms.RadioButton();
            this.opt9_0 = new System.Windows.Forms.RadioButton();
            this.opt8_0 = new System.Windows.Forms.RadioButton();
            this.opt7_0 = new System.Windows.Forms.RadioButton();
            this.opt6_0 = new System.Windows.Forms.RadioButton();
            this.opt5_0 = new System.Windows.Forms.RadioButton();
            this.opt4_0 = new System.Windows.Forms.RadioButton();
            this.opt3_5 = new System.Windows.Forms.RadioButton();
            this.opt3_0 = new System.Windows.Forms.RadioButton();
            this.opt2_5 = new System.Windows.Forms.RadioButton();
            this.opt2_0 = new System.Windows.Forms.RadioButton();
            this.opt1_5 = new System.Windows.Forms.RadioButton();
            this.cmdCn = new System.Windows.Forms.Button();
            this.cboDimUnit = new System.Windows.Forms.ComboBox();
            this.lblDimUnit = new System.Windows.Forms.Label();
            this.chkRound = new System.Windows.Forms.CheckBox();
            this.optCurrent = new System.Windows.Forms.CheckBox();
            this.lblPrecision = new System.Windows.Forms.Label();
            this.cboPrecision = new System.Windows.Forms.ComboBox();
            this.chkDimzin = new System.Windows.Forms.CheckBox();
            this.cmdRadius = new System.Windows.Forms.Button();
            this.cmdDiameter = new System.Windows.Forms.Button();
            this.cmdAngular = new System.Windows.Forms.Button();
            this.cmdAligned = new System.Windows.Forms.Button();
            this.cmdLinear = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLayer
            // 
            this.lblLayer.AutoSize = true;
            this.lblLayer.Location = new System.Drawing.Point(13, 72);
            this.lblLayer.Name = "lblLayer";
            this.lblLayer.Size = new System.Drawing.Size(40, 13);
            this.lblLayer.TabIndex = 19;
            this.lblLayer.Text = "Calque";
            // 
            // cboLayer
            // 
            this.cboLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayer.FormattingEnabled = true;
            this.cboLayer.Location = new System.Drawing.Point(16, 90);
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.Size = new System.Drawing.Size(200, 21);
            this.cboLayer.TabIndex = 18;
            this.cboLayer.DropDown += new System.EventHandler(this.cboLayer_DropDown);
            this.cboLayer.SelectedIndexChanged += new System.EventHandler(this.cboLayer_SelectedIndexChanged);
            this.cboLayer.DropDownClosed += new System.EventHandler(this.cboLayer_DropDownClosed);
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Location = new System.Drawing.Point(13, 22);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(69, 13);
            this.lblStyle.TabIndex = 17;
            this.lblStyle.Text = "Style de cote";
            // 
            // cboStyle
            // 
            this.cboStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStyle.FormattingEnabled = true;
            this.cboStyle.Location = new System.Drawing.Point(16, 40);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new System.Drawing.Size(200, 21);
            this.cboStyle.TabIndex = 10;
            this.cboStyle.DropDown += new System.EventHandler(this.cboStyle_DropDown);
            this.cboStyle.SelectedIndexChanged += new System.EventHandler(this.cboStyle_SelectedIndexChanged);
            this.cboStyle.DropDownClosed += new System.EventHandler(this.cboStyle_DropDownClosed);
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Items.AddRange(new object[] {
            "Millimètre",
            "Centimètre",
            "Mètre"});
            this.cboUnit.Location = new System.Drawing.Point(126, 296);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(90, 21);
            this.cboUnit.TabIndex = 15;
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(123, 278);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(66, 13);
            this.lblUnit.TabIndex = 14;
            this.lblUnit.Text = "Unité Objet :";
            // 
            // cboScale
            // 
            this.cboScale.FormattingEnabled = true;
            this.cboScale.Items.AddRange(new object[] {
            "1/1",
            "1/2",
            "1/5",
            "1/10",
            "1/20",
            "1/50",
            "1/100",
            "1/200",
            "1/250",
            "1/500",
            "1/1000",
            "1/2000"});
            this.cboScale.Location = new System.Drawing.Point(16, 296);
            this.cboScale.Name = "cboScale";
            this.cboScale.Size = new System.Drawing.Size(90, 21);
            this.cboScale.TabIndex = 13;
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(13, 278);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(48, 13);
            this.lblScale.TabIndex = 12;
            this.lblScale.Text = "Echelle :";
            // 
            // grpSize
            // 
            this.grpSize.Controls.Add(this.txtCust);
            this.grpSize.Controls.Add(this.optCustom);
            this.grpSize.Controls.Add(this.opt10_0);
            this.grpSize.Controls.Add(this.opt9_0);
            this.grpSize.Controls.Add(this.opt8_0);
            this.grpSize.Controls.Add(this.opt7_0);
            this.grpSize.Controls.Add(this.opt6_0);
            this.grpSize.Controls.Add(this.opt5_0);
            this.grpSize.Controls.Add(this.opt4_0);
            this.grpSize.Controls.Add(this.opt3_5);
            this.grpSize.Controls.Add(this.opt3_0);
            this.grpSize.Controls.Add(this.opt2_5);
            this.grpSize.Controls.Add(this.opt2_0);
            this.grpSize.Controls.Add(this.opt1_5);
            this.grpSize.Location = new System.Drawing.Point(16, 122);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(200, 148);
            this.grpSize.TabIndex = 11;
            this.grpSize.TabStop = false;
            this.grpSize.Text = "Hauteur sur le papier (mm)";
            // 
            // txtCust
            // 
            this.txtCust.Location = new System.Drawing.Point(123, 120);
            this.txtCust.Name = "txtCust";
            this.txtCust.Size = new System.Drawing.Size(63, 20);
            this.txtCust.TabIndex = 14;
            // 
            // optCustom
            // 
            this.optCustom.AutoSize = true;
            this.optCustom.Location = new System.Drawing.Point(20, 121);
            this.optCustom.Name = "optCustom";
            this.optCustom.Size = new System.Drawing.Size(97, 17);
            this.optCustom.TabIndex = 13;
            this.optCustom.TabStop = true;
            this.optCustom.Text = "Personnalisée :";
            this.optCustom.UseVisualStyleBackColor = true;
            this.optCustom.CheckedChanged += new System.EventHandler(this.optCustom_CheckedChanged);
            // 
            // opt10_0
            // 
            this.opt10_0.AutoSize = true;
            this.opt10_0.Location = new System.Drawing.Point(140, 97);
            this.opt10_0.Name = "opt10_0";
            this.opt10_0.Size = new System.Drawing.Size(46, 17);
            this.opt10_0.TabIndex = 12;
            this.opt10_0.TabStop = true;
            this.opt10_0.Text = "10.0";
            this.opt10_0.UseVisualStyleBackColor = true;
            // 
            // opt9_0
            // 
            this.opt9_0.AutoSize = true;
            this.opt9_0.Location = new System.Drawing.Point(140, 74);
            this.opt9_0.Name = "opt9_0";
            this.opt9_0.Size = new System.Drawing.Size(40, 17);
            this.opt9_0.TabIndex = 11;
            this.opt9_0.TabStop = true;
            this.opt9_0.Text = "9.0";
            this.opt9_0.UseVisualStyleBackColor = true;
            // 
            // opt8_0
            // 
            this.opt8_0.AutoSize = true;
            this.opt8_0.Location = new System.Drawing.Point(140, 51);
            this.opt8_0.Name = "opt8_0";
            this.opt8_0.Size = new System.Drawing.Size(40, 17);
            this.opt8_0.TabIndex = 10;
            this.opt8_0.TabStop = true;
            this.opt8_0.Text = "8.0";
            this.opt8_0.UseVisualStyleBackColor = true;
            // 
            // opt7_0
            // 
            this.opt7_0.AutoSize = true;
            this.opt7_0.Location = new System.Drawing.Point(140, 28);
            this.opt7_0.Name = "opt7_0";
            this.opt7_0.Size = new System.Drawing.Size(40, 17);
            this.opt7_0.TabIndex = 9;
            this.opt7_0.TabStop = true;
            this.opt7_0.Text = "7.0";
            this.opt7_0.UseVisualStyleBackColor = true;
            // 
            // opt6_0
            // 
            this.opt6_0.AutoSize = true;
            this.opt6_0.Location = new System.Drawing.Point(80, 97);
            this.opt6_0.Name = "opt6_0";
            this.opt6_0.Size = new System.Drawing.Size(40, 17);
            this.opt6_0.TabIndex = 8;
            this.opt6_0.TabStop = true;
            this.opt6_0.Text = "6.0";
            this.opt6_0.UseVisualStyleBackColor = true;
            // 
            // opt5_0
            // 
            this.opt5_0.AutoSize = true;
            this.opt5_0.Location = new System.Drawing.Point(80, 74);
            this.opt5_0.Name = "opt5_0";
            this.opt5_0.Size = new System.Drawing.Size(40, 17);
            this.opt5_0.TabIndex = 7;
            this.opt5_0.TabStop = true;
            this.opt5_0.Text = "5.0";
            this.opt5_0.UseVisualStyleBackColor = true;
            // 
            // opt4_0
            // 
            this.opt4_0.AutoSize = true;
            this.opt4_0.Location = new System.Drawing.Point(80, 51);
            this.opt4_0.Name = "opt4_0";
            this.opt4_0.Size = new System.Drawing.Size(40, 17);
            this.opt4_0.TabIndex = 5;
            this.opt4_0.TabStop = true;
            this.opt4_0.Text = "4.0";
            this.opt4_0.UseVisualStyleBackColor = true;
            // 
            // opt3_5
            // 
            this.opt3_5.AutoSize = true;
            this.opt3_5.Location = new System.Drawing.Point(80, 28);
            this.opt3_5.Name = "opt3_5";
            this.opt3_5.Size = new System.Drawing.Size(40, 17);
            this.opt3_5.TabIndex = 4;
            this.opt3_5.TabStop = true;
            this.opt3_5.Text = "3.5";
            this.opt3_5.UseVisualStyleBackColor = true;
            // 
            // opt3_0
            // 
            this.opt3_0.AutoSize = true;
            this.opt3_0.Location = new System.Drawing.Point(20, 97);
            this.opt3_0.Name = "opt3_0";
            this.opt3_0.Size = new System.Drawing.Size(40, 17);
            this.opt3_0.TabIndex = 3;
            this.opt3_0.TabStop = true;
            this.opt3_0.Text = "3.0";
            this.opt3_0.UseVisualStyleBackColor = true;
            // 
            // opt2_5
            // 
            this.opt2_5.AutoSize = true;
            this.opt2_5.Location = new System.Drawing.Point(19, 74);
            this.opt2_5.Name = "opt2_5";
            this.opt2_5.Size = new System.Drawing.Size(40, 17);
            this.opt2_5.TabIndex = 2;
            this.opt2_5.TabStop = true;
            this.opt2_5.Text = "2.5";
            this.opt2_5.UseVisualStyleBackColor = true;
            // 
            // opt2_0
            // 
            this.opt2_0.AutoSize = true;
            this.opt2_0.Location = new System.Drawing.Point(20, 51);
            this.opt2_0.Name = "opt2_0";
            this.opt2_0.Size = new System.Drawing.Size(40, 17);
            this.opt2_0.TabIndex = 1;
            this.opt2_0.TabStop = true;
            this.opt2_0.Text = "2.0";
            this.opt2_0.UseVisualStyleBackColor = true;
            // 
            // opt1_5
            // 
            this.opt1_5.AutoSize = true;
            this.opt1_5.Location = new System.Drawing.Point(20, 28);
            this.opt1_5.Name = "opt1_5";
            this.opt1_5.Size = new System.Drawing.Size(40, 17);
            this.opt1_5.TabIndex = 0;
            this.opt1_5.TabStop = true;
            this.opt1_5.Text = "1.5";
            this.opt1_5.UseVisualStyleBackColor = true;
            // 
            // cmdCn
            // 
            this.cmdCn.Location = new System.Drawing.Point(126, 12);
            this.cmdCn.Name = "cmdCn";
            this.cmdCn.Size = new System.Drawing.Size(90, 23);
            this.cmdCn.TabIndex = 21;
            this.cmdCn.Text = "Cn_Cotation";
            this.cmdCn.UseVisualStyleBackColor = true;
            this.cmdCn.Click += new System.EventHandler(this.cmdCn_Click);
            // 
            // cboDimUnit
            // 
            this.cboDimUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDimUnit.FormattingEnabled = true;
            this.cboDimUnit.Items.AddRange(new object[] {
            "Millimètre",
            "Centimètre",
            "Mètre",
            "Pied/Pouce",
            "Autre"});
            this.cboDimUnit.Location = new System.Drawing.Point(126, 341);
            this.cboDimUnit.Name = "cboDimUnit";
            this.cboDimUnit.Size = new System.Drawing.Size(90, 21);
            this.cboDimUnit.TabIndex = 23;
            this.cboDimUnit.SelectedIndexChanged += new System.EventHandler(this.cboDimUnit_SelectedIndexChanged);
            // 
            // lblDimUnit
            // 
            this.lblDimUnit.AutoSize = true;
            this.lblDimUnit.Location = new System.Drawing.Point(123, 323);
            this.lblDimUnit.Name = "lblDimUnit";
            this.lblDimUnit.Size = new System.Drawing.Size(80, 13);
            this.lblDimUnit.TabIndex = 22;
            this.lblDimUnit.Text = "Unité Cotation :";
            // 
            // chkRound
            // 
            this.chkRound.AutoSize = true;
            this.chkRound.Location = new System.Drawing.Point(19, 368);
            this.chkRound.Name = "chkRound";
            this.chkRound.Size = new System.Drawing.Size(89, 17);
            this.chkRound.TabIndex = 24;
            this.chkRound.Text = "Arrondir à 0.5";
            this.chkRound.UseVisualStyleBackColor = true;
            // 
            // optCurrent
            // 
            this.optCurrent.AutoSize = true;
            this.optCurrent.Location = new System.Drawing.Point(96, 71);
            this.optCurrent.Name = "optCurrent";
            this.optCurrent.Size = new System.Drawing.Size(63, 17);
            this.optCurrent.TabIndex = 25;
            this.optCurrent.Text = "Courant";
            this.optCurrent.UseVisualStyleBackColor = true;
            this.optCurrent.CheckedChanged += new System.EventHandler(this.optCurrent_CheckedChanged);
            // 
            // lblPrecision
            // 
            this.lblPrecision.AutoSize = true;
            this.lblPrecision.Location = new System.Drawing.Point(13, 324);
            this.lblPrecision.Name = "lblPrecision";
            this.lblPrecision.Size = new System.Drawing.Size(50, 13);
            this.lblPrecision.TabIndex = 26;
            this.lblPrecision.Text = "Précision";
            // 
            // cboPrecision
            // 
            this.cboPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrecision.FormattingEnabled = true;
            this.cboPrecision.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000"});
            this.cboPrecision.Location = new System.Drawing.Point(16, 341);
            this.cboPrecision.Name = "cboPrecision";
            this.cboPrecision.Size = new System.Drawing.Size(87, 21);
            this.cboPrecision.TabIndex = 27;
            this.cboPrecision.SelectedIndexChanged += new System.EventHandler(this.cboPrecision_SelectedIndexChanged);
            // 
            // chkDimzin
            // 
            this.chkDimzin.AutoSize = true;
            this.chkDimzin.Location = new System.Drawing.Point(19, 392);
            this.chkDimzin.Name = "chkDimzin";
            this.chkDimzin.Size = new System.Drawing.Size(127, 17);
            this.chkDimzin.TabIndex = 28;
            this.chkDimzin.Text = "Supprimer les 0 de fin";
            this.chkDimzin.UseVisualStyleBackColor = true;
            // 
            // cmdRadius
            // 
            this.cmdRadius.Image = global::MelveVio.Properties.Resources.dimradius;
            this.cmdRadius.Location = new System.Drawing.Point(187, 424);
            this.cmdRadius.Name = "cmdRadius";
            this.cmdRadius.Size = new System.Drawing.Size(26, 26);
            this.cmdRadius.TabIndex = 33;
            this.toolTip.SetToolTip(this.cmdRadius, "Cotation rayon");
            this.cmdRadius.UseVisualStyleBackColor = true;
            this.cmdRadius.Click += new System.EventHandler(this.cmdRadius_Click);
            // 
            // cmdDiameter
            // 
            this.cmdDiameter.Image = global::MelveVio.Properties.Resources.dimdiameter;
            this.cmdDiameter.Location = new System.Drawing.Point(145, 424);
            this.cmdDiameter.Name = "cmdDiameter";
            this.cmdDiameter.Size = new System.Drawing.Size(26, 26);
            this.cmdDiameter.TabIndex = 32;
            this.toolTip.SetToolTip(this.cmdDiameter, "Cotation diamètre");
            this.cmdDiameter.UseVisualStyleBackColor = true;
            this.cmdDiameter.Click += new System.EventHandler(this.cmdDiameter_Click);
            // 
            // cmdAngular
            // 
            this.cmdAngular.Image = global::MelveVio.Properties.Resources.dimangular;
            this.cmdAngular.Location = new System.Drawing.Point(103, 424);
            this.cmdAngular.Name = "cmdAngular";
            this.cmdAngular.Size = new System.Drawing.Size(26, 26);
            this.cmdAngular.TabIndex = 31;
            this.toolTip.SetToolTip(this.cmdAngular, "Cotation angulaire");
            this.cmdAngular.UseVisualStyleBackColor = true;
            this.cmdAngular.Click += new System.EventHandler(this.cmdAngular_Click);
            // 
            // cmdAligned
            // 
            this.cmdAligned.Image = global::MelveVio.Properties.Resources.dimaligned;
            this.cmdAligned.Location = new System.Drawing.Point(61, 424);
            this.cmdAligned.Name = "cmdAligned";
            this.cmdAligned.Size = new System.Drawing.Size(26, 26);
            this.cmdAligned.TabIndex = 30;
            this.toolTip.SetToolTip(this.cmdAligned, "Cotation alignée");
            this.cmdAligned.UseVisualStyleBackColor = true;
            this.cmdAligned.Click += new System.EventHandler(this.cmdAligned_Click);
            // 
            // cmdLinear
            // 
            this.cmdLinear.Image = global::MelveVio.Properties.Resources.dimlinear;
            this.cmdLinear.Location = new System.Drawing.Point(19, 424);
            this.cmdLinear.Name = "cmdLinear";
            this.cmdLinear.Size = new System.Drawing.Size(26, 26);
            this.cmdLinear.TabIndex = 29;
            this.toolTip.SetToolTip(this.cmdLinear, "Cotation linéaire");
            this.cmdLinear.UseVisualStyleBackColor = true;
            this.cmdLinear.Click += new System.EventHandler(this.cmdLinear_Click);
            // 
            // DimControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.cmdRadius);
            this.Controls.Add(this.cmdDiameter);
            this.Controls.Add(this.cmdAngular);
            this.Controls.Add(this.cmdAligned);
            this.Controls.Add(this.cmdLinear);
            this.Controls.Add(this.chkDimzin);
            this.Controls.Add(this.cboPrecision);
            this.Controls.Add(this.lblPrecision);
            this.Controls.Add(this.optCurrent);
            this.Controls.Add(this.chkRound);
            this.Controls.Add(this.cboDimUnit);
            this.Controls.Add(this.lblDimUnit);
            this.Controls.Add(this.cmdCn);
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.cboLayer);
            this.Controls.Add(this.lblStyle);
            this.Controls.Add(this.cboStyle);
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cboScale);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.grpSize);
            this.Name = "DimControl";
            this.Size = new System.Drawing.Size(230, 475);
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblLayer;
        private System.Windows.Forms.ComboBox cboLayer;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.ComboBox cboStyle;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cboScale;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.GroupBox grpSize;
        private System.Windows.Forms.RadioButton opt10_0;
        private System.Windows.Forms.RadioButton opt9_0;
        private System.Windows.Forms.RadioButton opt8_0;
        private System.Windows.Forms.RadioButton opt7_0;
        private System.Windows.Forms.RadioButton opt6_0;
        private System.Windows.Forms.RadioButton opt5_0;
        private System.Windows.Forms.RadioButton opt4_0;
        private System.Windows.Forms.RadioButton opt3_5;
        private System.Windows.Forms.RadioButton opt3_0;
        private System.Windows.Forms.RadioButton opt2_5;
        private System.Windows.Forms.RadioButton opt2_0;
        private System.Windows.Forms.RadioButton opt1_5;
        internal System.Windows.Forms.ComboBox cboUnit;
        private System.Windows.Forms.Button cmdCn;
        internal System.Windows.Forms.ComboBox cboDimUnit;
        private System.Windows.Forms.Label lblDimUnit;
        private System.Windows.Forms.CheckBox chkRound;
        private System.Windows.Forms.RadioButton optCustom;
        private System.Windows.Forms.TextBox txtCust;
        private System.Windows.Forms.CheckBox optCurrent;
        private System.Windows.Forms.Label lblPrecision;
        private System.Windows.Forms.ComboBox cboPrecision;
        private System.Windows.Forms.CheckBox chkDimzin;
        private System.Windows.Forms.Button cmdLinear;
        private System.Windows.Forms.Button cmdAligned;
        private System.Windows.Forms.Button cmdAngular;
        private System.Windows.Forms.Button cmdDiameter;
        private System.Windows.Forms.Button cmdRadius;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
