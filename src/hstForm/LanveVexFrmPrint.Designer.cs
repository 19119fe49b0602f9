namespace ZenroRia.hstForm
{
    partial class LanveVexFrmPrint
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanveVexFrmPrint));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkExportVHistogram = new System.Windows.Forms.CheckBox();
            this.chkExportSrcTable = new System.Windows.Forms.CheckBox();
            this.chkExportSummaryTable = new System.Windows.Forms.CheckBox();
            this.chkExportWaveList = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkCH12WaveList = new System.Windows.Forms.CheckBox();
            this.chkCH13WaveList = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkVPH = new System.Windows.Forms.CheckBox();
            this.chkCH12V = new System.Windows.Forms.CheckBox();
            this.chkCH13V = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbPrinter = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbViewStyle = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkBindingLine = new System.Windows.Forms.CheckBox();
            this.cbBindingLocation = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbBindingStyle = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numBindingLine = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cbFooterSize = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbFooterLocation = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFooterData = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbPrintFooter = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cbTableHeaderStyle = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbFieldSize = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cbTitleSize = new System.Windows.Forms.ComboBox();
            this.txtTitleData = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cbHeaderLocation = new System.Windows.Forms.ComboBox();
            this.txtHeaderData = new System.Windows.Forms.TextBox();
            this.cbHeaderSize = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbPrintHeader = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cbPageNumsStyle = new System.Windows.Forms.ComboBox();
            this.cbPageNumLocation = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbPrintPageNum = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.numMarginBottom = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numMarginTop = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numMarginRight = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.numMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.btnExportWord = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBindingLine)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            resources.ApplyResources(this.btnPrintPreview, "btnPrintPreview");
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkExportVHistogram);
            this.groupBox1.Controls.Add(this.chkExportSrcTable);
            this.groupBox1.Controls.Add(this.chkExportSummaryTable);
            this.groupBox1.Controls.Add(this.chkExportWaveList);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkExportVHistogram
            // 
            resources.ApplyResources(this.chkExportVHistogram, "chkExportVHistogram");
            this.chkExportVHistogram.Name = "chkExportVHistogram";
            this.chkExportVHistogram.UseVisualStyleBackColor = true;
            // 
            // chkExportSrcTable
            // 
            resources.ApplyResources(this.chkExportSrcTable, "chkExportSrcTable");
            this.chkExportSrcTable.Name = "chkExportSrcTable";
            this.chkExportSrcTable.UseVisualStyleBackColor = true;
            // 
            // chkExportSummaryTable
            // 
            resources.ApplyResources(this.chkExportSummaryTable, "chkExportSummaryTable");
            this.chkExportSummaryTable.Name = "chkExportSummaryTable";
            this.chkExportSummaryTable.UseVisualStyleBackColor = true;
            // 
            // chkExportWaveList
            // 
            resources.ApplyResources(this.chkExportWaveList, "chkExportWaveList");
            this.chkExportWaveList.Name = "chkExportWaveList";
            this.chkExportWaveList.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.chkCH12WaveList);
            this.groupBox3.Controls.Add(this.chkCH13WaveList);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // chkCH12WaveList
            // 
            resources.ApplyResources(this.chkCH12WaveList, "chkCH12WaveList");
            this.chkCH12WaveList.Name = "chkCH12WaveList";
            this.chkCH12WaveList.UseVisualStyleBackColor = true;
            // 
            // chkCH13WaveList
            // 
            resources.ApplyResources(this.chkCH13WaveList, "chkCH13WaveList");
            this.chkCH13WaveList.Name = "chkCH13WaveList";
            this.chkCH13WaveList.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.chkVPH);
            this.groupBox6.Controls.Add(this.chkCH12V);
            this.groupBox6.Controls.Add(this.chkCH13V);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // chkVPH
            // 
            resources.ApplyResources(this.chkVPH, "chkVPH");
            this.chkVPH.Checked = true;
            this.chkVPH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVPH.Name = "chkVPH";
            this.chkVPH.UseVisualStyleBackColor = true;
            // 
            // chkCH12V
            // 
            resources.ApplyResources(this.chkCH12V, "chkCH12V");
            this.chkCH12V.Name = "chkCH12V";
            this.chkCH12V.UseVisualStyleBackColor = true;
            // 
            // chkCH13V
            // 
            resources.ApplyResources(this.chkCH13V, "chkCH13V");
            this.chkCH13V.Name = "chkCH13V";
            this.chkCH13V.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.cbPrinter);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.cbViewStyle);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cbPrinter
            // 
            resources.ApplyResources(this.cbPrinter, "cbPrinter");
            this.cbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.Items.AddRange(new object[] {
            resources.GetString("cbPrinter.Items"),
            resources.GetString("cbPrinter.Items1")});
            this.cbPrinter.Name = "cbPrinter";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // cbViewStyle
            // 
            resources.ApplyResources(this.cbViewStyle, "cbViewStyle");
            this.cbViewStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbViewStyle.FormattingEnabled = true;
            this.cbViewStyle.Items.AddRange(new object[] {
            resources.GetString("cbViewStyle.Items"),
            resources.GetString("cbViewStyle.Items1"),
            resources.GetString("cbViewStyle.Items2"),
            resources.GetString("cbViewStyle.Items3"),
            resources.GetString("cbViewStyle.Items4")});
            this.cbViewStyle.Name = "cbViewStyle";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.groupBox4);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.groupBox11);
            this.groupBox8.Controls.Add(this.groupBox12);
            this.groupBox8.Controls.Add(this.groupBox13);
            this.groupBox8.Controls.Add(this.groupBox14);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.chkBindingLine);
            this.groupBox4.Controls.Add(this.cbBindingLocation);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.cbBindingStyle);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.numBindingLine);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // chkBindingLine
            // 
            resources.ApplyResources(this.chkBindingLine, "chkBindingLine");
            this.chkBindingLine.Name = "chkBindingLine";
            this.chkBindingLine.UseVisualStyleBackColor = true;
            // 
            // cbBindingLocation
            // 
            resources.ApplyResources(this.cbBindingLocation, "cbBindingLocation");
            this.cbBindingLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBindingLocation.FormattingEnabled = true;
            this.cbBindingLocation.Items.AddRange(new object[] {
            resources.GetString("cbBindingLocation.Items"),
            resources.GetString("cbBindingLocation.Items1")});
            this.cbBindingLocation.Name = "cbBindingLocation";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cbBindingStyle
            // 
            resources.ApplyResources(this.cbBindingStyle, "cbBindingStyle");
            this.cbBindingStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBindingStyle.FormattingEnabled = true;
            this.cbBindingStyle.Items.AddRange(new object[] {
            resources.GetString("cbBindingStyle.Items"),
            resources.GetString("cbBindingStyle.Items1")});
            this.cbBindingStyle.Name = "cbBindingStyle";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numBindingLine
            // 
            resources.ApplyResources(this.numBindingLine, "numBindingLine");
            this.numBindingLine.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numBindingLine.Name = "numBindingLine";
            this.numBindingLine.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.cbFooterSize);
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.cbFooterLocation);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.txtFooterData);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.cbPrintFooter);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cbFooterSize
            // 
            resources.ApplyResources(this.cbFooterSize, "cbFooterSize");
            this.cbFooterSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFooterSize.FormattingEnabled = true;
            this.cbFooterSize.Items.AddRange(new object[] {
            resources.GetString("cbFooterSize.Items"),
            resources.GetString("cbFooterSize.Items1"),
            resources.GetString("cbFooterSize.Items2"),
            resources.GetString("cbFooterSize.Items3"),
            resources.GetString("cbFooterSize.Items4"),
            resources.GetString("cbFooterSize.Items5"),
            resources.GetString("cbFooterSize.Items6"),
            resources.GetString("cbFooterSize.Items7"),
            resources.GetString("cbFooterSize.Items8")});
            this.cbFooterSize.Name = "cbFooterSize";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cbFooterLocation
            // 
            resources.ApplyResources(this.cbFooterLocation, "cbFooterLocation");
            this.cbFooterLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFooterLocation.FormattingEnabled = true;
            this.cbFooterLocation.Items.AddRange(new object[] {
            resources.GetString("cbFooterLocation.Items"),
            resources.GetString("cbFooterLocation.Items1"),
            resources.GetString("cbFooterLocation.Items2")});
            this.cbFooterLocation.Name = "cbFooterLocation";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtFooterData
            // 
            resources.ApplyResources(this.txtFooterData, "txtFooterData");
            this.txtFooterData.Name = "txtFooterData";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cbPrintFooter
            // 
            resources.ApplyResources(this.cbPrintFooter, "cbPrintFooter");
            this.cbPrintFooter.Name = "cbPrintFooter";
            this.cbPrintFooter.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.cbTableHeaderStyle);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.cbFieldSize);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // cbTableHeaderStyle
            // 
            resources.ApplyResources(this.cbTableHeaderStyle, "cbTableHeaderStyle");
            this.cbTableHeaderStyle.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cbTableHeaderStyle.AutoCompleteCustomSource"),
            resources.GetString("cbTableHeaderStyle.AutoCompleteCustomSource1")});
            this.cbTableHeaderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTableHeaderStyle.FormattingEnabled = true;
            this.cbTableHeaderStyle.Items.AddRange(new object[] {
            resources.GetString("cbTableHeaderStyle.Items"),
            resources.GetString("cbTableHeaderStyle.Items1")});
            this.cbTableHeaderStyle.Name = "cbTableHeaderStyle";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // cbFieldSize
            // 
            resources.ApplyResources(this.cbFieldSize, "cbFieldSize");
            this.cbFieldSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFieldSize.FormattingEnabled = true;
            this.cbFieldSize.Items.AddRange(new object[] {
            resources.GetString("cbFieldSize.Items"),
            resources.GetString("cbFieldSize.Items1"),
            resources.GetString("cbFieldSize.Items2"),
            resources.GetString("cbFieldSize.Items3"),
            resources.GetString("cbFieldSize.Items4"),
            resources.GetString("cbFieldSize.Items5"),
            resources.GetString("cbFieldSize.Items6"),
            resources.GetString("cbFieldSize.Items7"),
            resources.GetString("cbFieldSize.Items8"),
            resources.GetString("cbFieldSize.Items9"),
            resources.GetString("cbFieldSize.Items10")});
            this.cbFieldSize.Name = "cbFieldSize";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.cbTitleSize);
            this.groupBox11.Controls.Add(this.txtTitleData);
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Controls.Add(this.label17);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // cbTitleSize
            // 
            resources.ApplyResources(this.cbTitleSize, "cbTitleSize");
            this.cbTitleSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTitleSize.FormattingEnabled = true;
            this.cbTitleSize.Items.AddRange(new object[] {
            resources.GetString("cbTitleSize.Items"),
            resources.GetString("cbTitleSize.Items1"),
            resources.GetString("cbTitleSize.Items2"),
            resources.GetString("cbTitleSize.Items3"),
            resources.GetString("cbTitleSize.Items4"),
            resources.GetString("cbTitleSize.Items5"),
            resources.GetString("cbTitleSize.Items6"),
            resources.GetString("cbTitleSize.Items7"),
            resources.GetString("cbTitleSize.Items8"),
            resources.GetString("cbTitleSize.Items9"),
            resources.GetString("cbTitleSize.Items10"),
            resources.GetString("cbTitleSize.Items11"),
            resources.GetString("cbTitleSize.Items12")});
            this.cbTitleSize.Name = "cbTitleSize";
            // 
            // txtTitleData
            // 
            resources.ApplyResources(this.txtTitleData, "txtTitleData");
            this.txtTitleData.Name = "txtTitleData";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.cbHeaderLocation);
            this.groupBox12.Controls.Add(this.txtHeaderData);
            this.groupBox12.Controls.Add(this.cbHeaderSize);
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this.label20);
            this.groupBox12.Controls.Add(this.cbPrintHeader);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // cbHeaderLocation
            // 
            resources.ApplyResources(this.cbHeaderLocation, "cbHeaderLocation");
            this.cbHeaderLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeaderLocation.FormattingEnabled = true;
            this.cbHeaderLocation.Items.AddRange(new object[] {
            resources.GetString("cbHeaderLocation.Items"),
            resources.GetString("cbHeaderLocation.Items1"),
            resources.GetString("cbHeaderLocation.Items2")});
            this.cbHeaderLocation.Name = "cbHeaderLocation";
            // 
            // txtHeaderData
            // 
            resources.ApplyResources(this.txtHeaderData, "txtHeaderData");
            this.txtHeaderData.Name = "txtHeaderData";
            // 
            // cbHeaderSize
            // 
            resources.ApplyResources(this.cbHeaderSize, "cbHeaderSize");
            this.cbHeaderSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeaderSize.FormattingEnabled = true;
            this.cbHeaderSize.Items.AddRange(new object[] {
            resources.GetString("cbHeaderSize.Items"),
            resources.GetString("cbHeaderSize.Items1"),
            resources.GetString("cbHeaderSize.Items2"),
            resources.GetString("cbHeaderSize.Items3"),
            resources.GetString("cbHeaderSize.Items4"),
            resources.GetString("cbHeaderSize.Items5"),
            resources.GetString("cbHeaderSize.Items6"),
            resources.GetString("cbHeaderSize.Items7"),
            resources.GetString("cbHeaderSize.Items8")});
            this.cbHeaderSize.Name = "cbHeaderSize";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cbPrintHeader
            // 
            resources.ApplyResources(this.cbPrintHeader, "cbPrintHeader");
            this.cbPrintHeader.Name = "cbPrintHeader";
            this.cbPrintHeader.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.cbPageNumsStyle);
            this.groupBox13.Controls.Add(this.cbPageNumLocation);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.cbPrintPageNum);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // cbPageNumsStyle
            // 
            resources.ApplyResources(this.cbPageNumsStyle, "cbPageNumsStyle");
            this.cbPageNumsStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageNumsStyle.FormattingEnabled = true;
            this.cbPageNumsStyle.Items.AddRange(new object[] {
            resources.GetString("cbPageNumsStyle.Items"),
            resources.GetString("cbPageNumsStyle.Items1"),
            resources.GetString("cbPageNumsStyle.Items2"),
            resources.GetString("cbPageNumsStyle.Items3")});
            this.cbPageNumsStyle.Name = "cbPageNumsStyle";
            // 
            // cbPageNumLocation
            // 
            resources.ApplyResources(this.cbPageNumLocation, "cbPageNumLocation");
            this.cbPageNumLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageNumLocation.FormattingEnabled = true;
            this.cbPageNumLocation.Items.AddRange(new object[] {
            resources.GetString("cbPageNumLocation.Items"),
            resources.GetString("cbPageNumLocation.Items1"),
            resources.GetString("cbPageNumLocation.Items2")});
            this.cbPageNumLocation.Name = "cbPageNumLocation";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cbPrintPageNum
            // 
            resources.ApplyResources(this.cbPrintPageNum, "cbPrintPageNum");
            this.cbPrintPageNum.Name = "cbPrintPageNum";
            this.cbPrintPageNum.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.numMarginBottom);
            this.groupBox14.Controls.Add(this.label24);
            this.groupBox14.Controls.Add(this.numMarginTop);
            this.groupBox14.Controls.Add(this.label23);
            this.groupBox14.Controls.Add(this.numMarginRight);
            this.groupBox14.Controls.Add(this.label25);
            this.groupBox14.Controls.Add(this.numMarginLeft);
            this.groupBox14.Controls.Add(this.label26);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // numMarginBottom
            // 
            resources.ApplyResources(this.numMarginBottom, "numMarginBottom");
            this.numMarginBottom.Name = "numMarginBottom";
            this.numMarginBottom.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // numMarginTop
            // 
            resources.ApplyResources(this.numMarginTop, "numMarginTop");
            this.numMarginTop.Name = "numMarginTop";
            this.numMarginTop.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // numMarginRight
            // 
            resources.ApplyResources(this.numMarginRight, "numMarginRight");
            this.numMarginRight.Name = "numMarginRight";
            this.numMarginRight.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // numMarginLeft
            // 
            resources.ApplyResources(this.numMarginLeft, "numMarginLeft");
            this.numMarginLeft.Name = "numMarginLeft";
            this.numMarginLeft.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Name = "lblStatus";
            // 
            // btnExportPic
            // 
            resources.ApplyResources(this.btnExportPic, "btnExportPic");
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // btnExportWord
            // 
            resources.ApplyResources(this.btnExportWord, "btnExportWord");
            this.btnExportWord.Name = "btnExportWord";
            this.btnExportWord.UseVisualStyleBackColor = true;
            this.btnExportWord.Click += new System.EventHandler(this.btnExportWord_Click);
            // 
            // btnExportExcel
            // 
            resources.ApplyResources(this.btnExportExcel, "btnExportExcel");
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // LanveVexFrmPrint
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.btnExportWord);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPrintPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanveVexFrmPrint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBindingLine)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginLeft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrintPreview;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkExportWaveList;
        private System.Windows.Forms.CheckBox chkExportSummaryTable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkCH13WaveList;
        private System.Windows.Forms.CheckBox chkExportVHistogram;
        private System.Windows.Forms.CheckBox chkCH12WaveList;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkCH13V;
        private System.Windows.Forms.CheckBox chkVPH;
        private System.Windows.Forms.CheckBox chkCH12V;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbViewStyle;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cbFooterSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbFooterLocation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtFooterData;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cbPrintFooter;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cbFieldSize;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox cbTitleSize;
        private System.Windows.Forms.TextBox txtTitleData;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox cbHeaderLocation;
        private System.Windows.Forms.CheckBox cbPrintHeader;
        private System.Windows.Forms.TextBox txtHeaderData;
        private System.Windows.Forms.ComboBox cbHeaderSize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox cbPageNumsStyle;
        private System.Windows.Forms.ComboBox cbPageNumLocation;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cbPrintPageNum;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.NumericUpDown numMarginBottom;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numMarginTop;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numMarginRight;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numMarginLeft;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.CheckBox chkExportSrcTable;
        private System.Windows.Forms.ComboBox cbPrinter;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbTableHeaderStyle;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numBindingLine;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbBindingLocation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbBindingStyle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnExportPic;
        private System.Windows.Forms.Button btnExportWord;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.CheckBox chkBindingLine;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
