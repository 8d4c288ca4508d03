namespace MainProject {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.Tabs = new System.Windows.Forms.TabControl();
            this.tabMenu = new System.Windows.Forms.TabPage();
            this.chkMenuQtaDisp = new System.Windows.Forms.CheckBox();
            this.txtMenuQtaDisp = new MainProject.TextBoxEx();
            this.lblMenuColore = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnAggiornaSequenzaMenu = new System.Windows.Forms.Button();
            this.btnMuoviMenuGiu = new System.Windows.Forms.Button();
            this.btnMuoviMenuSu = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSalvaMenu = new System.Windows.Forms.Button();
            this.txtMenuDesc = new MainProject.TextBoxEx();
            this.txtMenuPrezzo = new MainProject.TextBoxEx();
            this.cboMenuTipo = new MainProject.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEliminaMenu = new System.Windows.Forms.Button();
            this.btnAggiungiMenu = new System.Windows.Forms.Button();
            this.lblTot = new System.Windows.Forms.Label();
            this.lvMenu = new MainProject.ListViewEx();
            this.tabOrdini = new System.Windows.Forms.TabPage();
            this.btnOrdineStampa4 = new System.Windows.Forms.Button();
            this.btnOrdineStampa3 = new System.Windows.Forms.Button();
            this.txtDescOrdine = new System.Windows.Forms.TextBox();
            this.btnOrdineStampa2 = new System.Windows.Forms.Button();
            this.btnOrdineStampa1 = new System.Windows.Forms.Button();
            this.btnEliminaOrdine = new System.Windows.Forms.Button();
            this.lvOrdini = new MainProject.ListViewEx();
            this.tabOpzioni = new System.Windows.Forms.TabPage();
            this.txtIP42 = new System.Windows.Forms.TextBox();
            this.txtIP41 = new System.Windows.Forms.TextBox();
            this.btnAzzera4 = new System.Windows.Forms.Button();
            this.chkPos42 = new System.Windows.Forms.CheckBox();
            this.chkPos41 = new System.Windows.Forms.CheckBox();
            this.chkErrore42 = new System.Windows.Forms.CheckBox();
            this.chkAttiva42 = new System.Windows.Forms.CheckBox();
            this.chkErrore41 = new System.Windows.Forms.CheckBox();
            this.chkAttiva41 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIP32 = new System.Windows.Forms.TextBox();
            this.txtIP31 = new System.Windows.Forms.TextBox();
            this.txtIP22 = new System.Windows.Forms.TextBox();
            this.txtIP21 = new System.Windows.Forms.TextBox();
            this.txtIP12 = new System.Windows.Forms.TextBox();
            this.txtIP11 = new System.Windows.Forms.TextBox();
            this.txtIP02 = new System.Windows.Forms.TextBox();
            this.txtIP01 = new System.Windows.Forms.TextBox();
            this.txtTestIpPrinterPos = new System.Windows.Forms.TextBox();
            this.btnPrintTestPagePos = new System.Windows.Forms.Button();
            this.btnAzzera3 = new System.Windows.Forms.Button();
            this.btnAzzera2 = new System.Windows.Forms.Button();
            this.btnAzzera1 = new System.Windows.Forms.Button();
            this.btnAzzera0 = new System.Windows.Forms.Button();
            this.chkPos32 = new System.Windows.Forms.CheckBox();
            this.chkPos31 = new System.Windows.Forms.CheckBox();
            this.chkPos02 = new System.Windows.Forms.CheckBox();
            this.chkPos01 = new System.Windows.Forms.CheckBox();
            this.chkPos22 = new System.Windows.Forms.CheckBox();
            this.chkPos21 = new System.Windows.Forms.CheckBox();
            this.chkPos12 = new System.Windows.Forms.CheckBox();
            this.chkPos11 = new System.Windows.Forms.CheckBox();
            this.chkErrore32 = new System.Windows.Forms.CheckBox();
            this.chkAttiva32 = new System.Windows.Forms.CheckBox();
            this.chkErrore31 = new System.Windows.Forms.CheckBox();
            this.chkAttiva31 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkErrore02 = new System.Windows.Forms.CheckBox();
            this.chkAttiva02 = new System.Windows.Forms.CheckBox();
            this.chkErrore01 = new System.Windows.Forms.CheckBox();
            this.chkAttiva01 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkErrore22 = new System.Windows.Forms.CheckBox();
            this.chkAttiva22 = new System.Windows.Forms.CheckBox();
            this.chkErrore21 = new System.Windows.Forms.CheckBox();
            this.chkAttiva21 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkErrore12 = new System.Windows.Forms.CheckBox();
            this.chkAttiva12 = new System.Windows.Forms.CheckBox();
            this.chkErrore11 = new System.Windows.Forms.CheckBox();
            this.chkAttiva11 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSalvaOpzioni = new System.Windows.Forms.Button();
            this.cboStp42 = new MainProject.ComboBoxEx();
            this.cboStp41 = new MainProject.ComboBoxEx();
            this.cboStp32 = new MainProject.ComboBoxEx();
            this.cboStp31 = new MainProject.ComboBoxEx();
            this.cboStp02 = new MainProject.ComboBoxEx();
            this.cboStp01 = new MainProject.ComboBoxEx();
            this.cboStp22 = new MainProject.ComboBoxEx();
            this.cboStp21 = new MainProject.ComboBoxEx();
            this.cboStp12 = new MainProject.ComboBoxEx();
            this.cboStp11 = new MainProject.ComboBoxEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSalvaCommissioni = new System.Windows.Forms.Button();
            this.txtCommissioneCartaCredito = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCommissioneBancomat = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnAzzeraTuttiDati = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNuovaPassword = new System.Windows.Forms.TextBox();
            this.btnCambiaPassword = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLog = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tabs.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.tabOrdini.SuspendLayout();
            this.tabOpzioni.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tabs
            // 
            this.Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tabs.Controls.Add(this.tabMenu);
            this.Tabs.Controls.Add(this.tabOrdini);
            this.Tabs.Controls.Add(this.tabOpzioni);
            this.Tabs.Controls.Add(this.tabPage2);
            this.Tabs.Location = new System.Drawing.Point(12, 12);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.Size = new System.Drawing.Size(922, 499);
            this.Tabs.TabIndex = 0;
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.chkMenuQtaDisp);
            this.tabMenu.Controls.Add(this.txtMenuQtaDisp);
            this.tabMenu.Controls.Add(this.lblMenuColore);
            this.tabMenu.Controls.Add(this.label12);
            this.tabMenu.Controls.Add(this.btnAggiornaSequenzaMenu);
            this.tabMenu.Controls.Add(this.btnMuoviMenuGiu);
            this.tabMenu.Controls.Add(this.btnMuoviMenuSu);
            this.tabMenu.Controls.Add(this.label7);
            this.tabMenu.Controls.Add(this.btnSalvaMenu);
            this.tabMenu.Controls.Add(this.txtMenuDesc);
            this.tabMenu.Controls.Add(this.txtMenuPrezzo);
            this.tabMenu.Controls.Add(this.cboMenuTipo);
            this.tabMenu.Controls.Add(this.label3);
            this.tabMenu.Controls.Add(this.label2);
            this.tabMenu.Controls.Add(this.label1);
            this.tabMenu.Controls.Add(this.btnEliminaMenu);
            this.tabMenu.Controls.Add(this.btnAggiungiMenu);
            this.tabMenu.Controls.Add(this.lblTot);
            this.tabMenu.Controls.Add(this.lvMenu);
            this.tabMenu.Location = new System.Drawing.Point(4, 25);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Padding = new System.Windows.Forms.Padding(3);
            this.tabMenu.Size = new System.Drawing.Size(914, 470);
            this.tabMenu.TabIndex = 0;
            this.tabMenu.Text = "Menu";
            this.tabMenu.UseVisualStyleBackColor = true;
            // 
            // chkMenuQtaDisp
            // 
            this.chkMenuQtaDisp.Location = new System.Drawing.Point(660, 153);
            this.chkMenuQtaDisp.Name = "chkMenuQtaDisp";
            this.chkMenuQtaDisp.Size = new System.Drawing.Size(23, 20);
            this.chkMenuQtaDisp.TabIndex = 18;
            this.chkMenuQtaDisp.UseVisualStyleBackColor = true;
            this.chkMenuQtaDisp.CheckedChanged += new System.EventHandler(this.ChkMenuQtaDispCheckedChanged);
            // 
            // txtMenuQtaDisp
            // 
            this.txtMenuQtaDisp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMenuQtaDisp.BackColor = System.Drawing.Color.White;
            this.txtMenuQtaDisp.DataType = MainProject.TextBoxEx.DataTypeEnum.Generic;
            this.txtMenuQtaDisp.Location = new System.Drawing.Point(689, 151);
            this.txtMenuQtaDisp.Name = "txtMenuQtaDisp";
            this.txtMenuQtaDisp.NumberFormat = "0.000";
            this.txtMenuQtaDisp.NumberType = MainProject.TextBoxEx.NumberTypeEnum.Millimeter;
            this.txtMenuQtaDisp.Size = new System.Drawing.Size(74, 23);
            this.txtMenuQtaDisp.TabIndex = 17;
            this.txtMenuQtaDisp.Value = "";
            // 
            // lblMenuColore
            // 
            this.lblMenuColore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMenuColore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMenuColore.Location = new System.Drawing.Point(660, 114);
            this.lblMenuColore.Name = "lblMenuColore";
            this.lblMenuColore.Size = new System.Drawing.Size(157, 21);
            this.lblMenuColore.TabIndex = 16;
            this.lblMenuColore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuColore.DoubleClick += new System.EventHandler(this.LblMenuColoreDoubleClick);
            this.lblMenuColore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LblMenuColoreMouseDown);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Location = new System.Drawing.Point(563, 114);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 21);
            this.label12.TabIndex = 15;
            this.label12.Text = "Colore";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAggiornaSequenzaMenu
            // 
            this.btnAggiornaSequenzaMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAggiornaSequenzaMenu.Location = new System.Drawing.Point(292, 408);
            this.btnAggiornaSequenzaMenu.Name = "btnAggiornaSequenzaMenu";
            this.btnAggiornaSequenzaMenu.Size = new System.Drawing.Size(179, 29);
            this.btnAggiornaSequenzaMenu.TabIndex = 3;
            this.btnAggiornaSequenzaMenu.Text = "Aggiorna sequenza";
            this.btnAggiornaSequenzaMenu.UseVisualStyleBackColor = true;
            this.btnAggiornaSequenzaMenu.Click += new System.EventHandler(this.btnAggiornaSequenzaMenu_Click);
            // 
            // btnMuoviMenuGiu
            // 
            this.btnMuoviMenuGiu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMuoviMenuGiu.Location = new System.Drawing.Point(556, 324);
            this.btnMuoviMenuGiu.Name = "btnMuoviMenuGiu";
            this.btnMuoviMenuGiu.Size = new System.Drawing.Size(56, 40);
            this.btnMuoviMenuGiu.TabIndex = 14;
            this.btnMuoviMenuGiu.Text = "Giù";
            this.btnMuoviMenuGiu.UseVisualStyleBackColor = true;
            this.btnMuoviMenuGiu.Click += new System.EventHandler(this.btnMuoviMenuGiu_Click);
            // 
            // btnMuoviMenuSu
            // 
            this.btnMuoviMenuSu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMuoviMenuSu.Location = new System.Drawing.Point(556, 261);
            this.btnMuoviMenuSu.Name = "btnMuoviMenuSu";
            this.btnMuoviMenuSu.Size = new System.Drawing.Size(56, 40);
            this.btnMuoviMenuSu.TabIndex = 13;
            this.btnMuoviMenuSu.Text = "Su";
            this.btnMuoviMenuSu.UseVisualStyleBackColor = true;
            this.btnMuoviMenuSu.Click += new System.EventHandler(this.btnMuoviMenuSu_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Location = new System.Drawing.Point(563, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 21);
            this.label7.TabIndex = 12;
            this.label7.Text = "Limita q.tà";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSalvaMenu
            // 
            this.btnSalvaMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvaMenu.Location = new System.Drawing.Point(660, 197);
            this.btnSalvaMenu.Name = "btnSalvaMenu";
            this.btnSalvaMenu.Size = new System.Drawing.Size(103, 29);
            this.btnSalvaMenu.TabIndex = 8;
            this.btnSalvaMenu.Text = "Salva";
            this.btnSalvaMenu.UseVisualStyleBackColor = true;
            this.btnSalvaMenu.Click += new System.EventHandler(this.btnSalvaMenu_Click);
            // 
            // txtMenuDesc
            // 
            this.txtMenuDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMenuDesc.BackColor = System.Drawing.Color.White;
            this.txtMenuDesc.DataType = MainProject.TextBoxEx.DataTypeEnum.Generic;
            this.txtMenuDesc.Location = new System.Drawing.Point(660, 16);
            this.txtMenuDesc.Name = "txtMenuDesc";
            this.txtMenuDesc.NumberFormat = "0.000";
            this.txtMenuDesc.NumberType = MainProject.TextBoxEx.NumberTypeEnum.Millimeter;
            this.txtMenuDesc.Size = new System.Drawing.Size(248, 23);
            this.txtMenuDesc.TabIndex = 4;
            this.txtMenuDesc.Value = "";
            // 
            // txtMenuPrezzo
            // 
            this.txtMenuPrezzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMenuPrezzo.BackColor = System.Drawing.Color.White;
            this.txtMenuPrezzo.DataType = MainProject.TextBoxEx.DataTypeEnum.Generic;
            this.txtMenuPrezzo.Location = new System.Drawing.Point(660, 45);
            this.txtMenuPrezzo.Name = "txtMenuPrezzo";
            this.txtMenuPrezzo.NumberFormat = "0.000";
            this.txtMenuPrezzo.NumberType = MainProject.TextBoxEx.NumberTypeEnum.Millimeter;
            this.txtMenuPrezzo.Size = new System.Drawing.Size(157, 23);
            this.txtMenuPrezzo.TabIndex = 5;
            this.txtMenuPrezzo.Value = "";
            // 
            // cboMenuTipo
            // 
            this.cboMenuTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMenuTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenuTipo.FormattingEnabled = true;
            this.cboMenuTipo.Location = new System.Drawing.Point(660, 74);
            this.cboMenuTipo.Name = "cboMenuTipo";
            this.cboMenuTipo.Size = new System.Drawing.Size(157, 24);
            this.cboMenuTipo.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(563, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 21);
            this.label3.TabIndex = 6;
            this.label3.Text = "Tipo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(563, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "Prezzo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(563, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "Descrizione";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEliminaMenu
            // 
            this.btnEliminaMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEliminaMenu.Location = new System.Drawing.Point(130, 408);
            this.btnEliminaMenu.Name = "btnEliminaMenu";
            this.btnEliminaMenu.Size = new System.Drawing.Size(103, 29);
            this.btnEliminaMenu.TabIndex = 2;
            this.btnEliminaMenu.Text = "Elimina";
            this.btnEliminaMenu.UseVisualStyleBackColor = true;
            this.btnEliminaMenu.Click += new System.EventHandler(this.btnEliminaMenu_Click);
            // 
            // btnAggiungiMenu
            // 
            this.btnAggiungiMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAggiungiMenu.Location = new System.Drawing.Point(6, 408);
            this.btnAggiungiMenu.Name = "btnAggiungiMenu";
            this.btnAggiungiMenu.Size = new System.Drawing.Size(103, 29);
            this.btnAggiungiMenu.TabIndex = 1;
            this.btnAggiungiMenu.Text = "Aggiungi";
            this.btnAggiungiMenu.UseVisualStyleBackColor = true;
            this.btnAggiungiMenu.Click += new System.EventHandler(this.btnAggiungiMenu_Click);
            // 
            // lblTot
            // 
            this.lblTot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTot.Location = new System.Drawing.Point(463, 408);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(87, 21);
            this.lblTot.TabIndex = 1;
            this.lblTot.Text = "0";
            this.lblTot.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lvMenu
            // 
            this.lvMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvMenu.FullRowSelect = true;
            this.lvMenu.GridLines = true;
            this.lvMenu.HideSelection = false;
            this.lvMenu.Location = new System.Drawing.Point(6, 6);
            this.lvMenu.MultiSelect = false;
            this.lvMenu.Name = "lvMenu";
            this.lvMenu.Size = new System.Drawing.Size(544, 396);
            this.lvMenu.TabIndex = 0;
            this.lvMenu.UseCompatibleStateImageBehavior = false;
            this.lvMenu.View = System.Windows.Forms.View.Details;
            this.lvMenu.SelectedIndexChanged += new System.EventHandler(this.lvMenu_SelectedIndexChanged);
            // 
            // tabOrdini
            // 
            this.tabOrdini.Controls.Add(this.btnOrdineStampa4);
            this.tabOrdini.Controls.Add(this.btnOrdineStampa3);
            this.tabOrdini.Controls.Add(this.txtDescOrdine);
            this.tabOrdini.Controls.Add(this.btnOrdineStampa2);
            this.tabOrdini.Controls.Add(this.btnOrdineStampa1);
            this.tabOrdini.Controls.Add(this.btnEliminaOrdine);
            this.tabOrdini.Controls.Add(this.lvOrdini);
            this.tabOrdini.Location = new System.Drawing.Point(4, 22);
            this.tabOrdini.Name = "tabOrdini";
            this.tabOrdini.Padding = new System.Windows.Forms.Padding(3);
            this.tabOrdini.Size = new System.Drawing.Size(914, 473);
            this.tabOrdini.TabIndex = 1;
            this.tabOrdini.Text = "Ordini";
            this.tabOrdini.UseVisualStyleBackColor = true;
            // 
            // btnOrdineStampa4
            // 
            this.btnOrdineStampa4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOrdineStampa4.Location = new System.Drawing.Point(481, 423);
            this.btnOrdineStampa4.Name = "btnOrdineStampa4";
            this.btnOrdineStampa4.Size = new System.Drawing.Size(96, 29);
            this.btnOrdineStampa4.TabIndex = 9;
            this.btnOrdineStampa4.Text = "Stampa G4";
            this.btnOrdineStampa4.UseVisualStyleBackColor = true;
            this.btnOrdineStampa4.Click += new System.EventHandler(this.BtnOrdineStampa4Click);
            // 
            // btnOrdineStampa3
            // 
            this.btnOrdineStampa3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOrdineStampa3.Location = new System.Drawing.Point(379, 423);
            this.btnOrdineStampa3.Name = "btnOrdineStampa3";
            this.btnOrdineStampa3.Size = new System.Drawing.Size(96, 29);
            this.btnOrdineStampa3.TabIndex = 8;
            this.btnOrdineStampa3.Text = "Stampa G3";
            this.btnOrdineStampa3.UseVisualStyleBackColor = true;
            this.btnOrdineStampa3.Click += new System.EventHandler(this.BtnOrdineStampa3Click);
            // 
            // txtDescOrdine
            // 
            this.txtDescOrdine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescOrdine.Enabled = false;
            this.txtDescOrdine.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescOrdine.Location = new System.Drawing.Point(493, 6);
            this.txtDescOrdine.Multiline = true;
            this.txtDescOrdine.Name = "txtDescOrdine";
            this.txtDescOrdine.Size = new System.Drawing.Size(415, 414);
            this.txtDescOrdine.TabIndex = 7;
            // 
            // btnOrdineStampa2
            // 
            this.btnOrdineStampa2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOrdineStampa2.Location = new System.Drawing.Point(277, 423);
            this.btnOrdineStampa2.Name = "btnOrdineStampa2";
            this.btnOrdineStampa2.Size = new System.Drawing.Size(96, 29);
            this.btnOrdineStampa2.TabIndex = 6;
            this.btnOrdineStampa2.Text = "Stampa G2";
            this.btnOrdineStampa2.UseVisualStyleBackColor = true;
            this.btnOrdineStampa2.Click += new System.EventHandler(this.btnOrdineStampa2_Click);
            // 
            // btnOrdineStampa1
            // 
            this.btnOrdineStampa1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOrdineStampa1.Location = new System.Drawing.Point(175, 423);
            this.btnOrdineStampa1.Name = "btnOrdineStampa1";
            this.btnOrdineStampa1.Size = new System.Drawing.Size(96, 29);
            this.btnOrdineStampa1.TabIndex = 5;
            this.btnOrdineStampa1.Text = "Stampa G1";
            this.btnOrdineStampa1.UseVisualStyleBackColor = true;
            this.btnOrdineStampa1.Click += new System.EventHandler(this.btnOrdineStampa1_Click);
            // 
            // btnEliminaOrdine
            // 
            this.btnEliminaOrdine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEliminaOrdine.Location = new System.Drawing.Point(6, 423);
            this.btnEliminaOrdine.Name = "btnEliminaOrdine";
            this.btnEliminaOrdine.Size = new System.Drawing.Size(103, 29);
            this.btnEliminaOrdine.TabIndex = 4;
            this.btnEliminaOrdine.Text = "Elimina";
            this.btnEliminaOrdine.UseVisualStyleBackColor = true;
            this.btnEliminaOrdine.Click += new System.EventHandler(this.btnEliminaOrdine_Click);
            // 
            // lvOrdini
            // 
            this.lvOrdini.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOrdini.FullRowSelect = true;
            this.lvOrdini.GridLines = true;
            this.lvOrdini.HideSelection = false;
            this.lvOrdini.Location = new System.Drawing.Point(6, 6);
            this.lvOrdini.MultiSelect = false;
            this.lvOrdini.Name = "lvOrdini";
            this.lvOrdini.Size = new System.Drawing.Size(481, 411);
            this.lvOrdini.TabIndex = 1;
            this.lvOrdini.UseCompatibleStateImageBehavior = false;
            this.lvOrdini.View = System.Windows.Forms.View.Details;
            this.lvOrdini.SelectedIndexChanged += new System.EventHandler(this.lvOrdini_SelectedIndexChanged);
            // 
            // tabOpzioni
            // 
            this.tabOpzioni.Controls.Add(this.txtIP42);
            this.tabOpzioni.Controls.Add(this.txtIP41);
            this.tabOpzioni.Controls.Add(this.btnAzzera4);
            this.tabOpzioni.Controls.Add(this.chkPos42);
            this.tabOpzioni.Controls.Add(this.chkPos41);
            this.tabOpzioni.Controls.Add(this.chkErrore42);
            this.tabOpzioni.Controls.Add(this.chkAttiva42);
            this.tabOpzioni.Controls.Add(this.chkErrore41);
            this.tabOpzioni.Controls.Add(this.chkAttiva41);
            this.tabOpzioni.Controls.Add(this.label6);
            this.tabOpzioni.Controls.Add(this.txtIP32);
            this.tabOpzioni.Controls.Add(this.txtIP31);
            this.tabOpzioni.Controls.Add(this.txtIP22);
            this.tabOpzioni.Controls.Add(this.txtIP21);
            this.tabOpzioni.Controls.Add(this.txtIP12);
            this.tabOpzioni.Controls.Add(this.txtIP11);
            this.tabOpzioni.Controls.Add(this.txtIP02);
            this.tabOpzioni.Controls.Add(this.txtIP01);
            this.tabOpzioni.Controls.Add(this.txtTestIpPrinterPos);
            this.tabOpzioni.Controls.Add(this.btnPrintTestPagePos);
            this.tabOpzioni.Controls.Add(this.btnAzzera3);
            this.tabOpzioni.Controls.Add(this.btnAzzera2);
            this.tabOpzioni.Controls.Add(this.btnAzzera1);
            this.tabOpzioni.Controls.Add(this.btnAzzera0);
            this.tabOpzioni.Controls.Add(this.chkPos32);
            this.tabOpzioni.Controls.Add(this.chkPos31);
            this.tabOpzioni.Controls.Add(this.chkPos02);
            this.tabOpzioni.Controls.Add(this.chkPos01);
            this.tabOpzioni.Controls.Add(this.chkPos22);
            this.tabOpzioni.Controls.Add(this.chkPos21);
            this.tabOpzioni.Controls.Add(this.chkPos12);
            this.tabOpzioni.Controls.Add(this.chkPos11);
            this.tabOpzioni.Controls.Add(this.chkErrore32);
            this.tabOpzioni.Controls.Add(this.chkAttiva32);
            this.tabOpzioni.Controls.Add(this.chkErrore31);
            this.tabOpzioni.Controls.Add(this.chkAttiva31);
            this.tabOpzioni.Controls.Add(this.label9);
            this.tabOpzioni.Controls.Add(this.chkErrore02);
            this.tabOpzioni.Controls.Add(this.chkAttiva02);
            this.tabOpzioni.Controls.Add(this.chkErrore01);
            this.tabOpzioni.Controls.Add(this.chkAttiva01);
            this.tabOpzioni.Controls.Add(this.label8);
            this.tabOpzioni.Controls.Add(this.chkErrore22);
            this.tabOpzioni.Controls.Add(this.chkAttiva22);
            this.tabOpzioni.Controls.Add(this.chkErrore21);
            this.tabOpzioni.Controls.Add(this.chkAttiva21);
            this.tabOpzioni.Controls.Add(this.label5);
            this.tabOpzioni.Controls.Add(this.chkErrore12);
            this.tabOpzioni.Controls.Add(this.chkAttiva12);
            this.tabOpzioni.Controls.Add(this.chkErrore11);
            this.tabOpzioni.Controls.Add(this.chkAttiva11);
            this.tabOpzioni.Controls.Add(this.label4);
            this.tabOpzioni.Controls.Add(this.btnSalvaOpzioni);
            this.tabOpzioni.Controls.Add(this.cboStp42);
            this.tabOpzioni.Controls.Add(this.cboStp41);
            this.tabOpzioni.Controls.Add(this.cboStp32);
            this.tabOpzioni.Controls.Add(this.cboStp31);
            this.tabOpzioni.Controls.Add(this.cboStp02);
            this.tabOpzioni.Controls.Add(this.cboStp01);
            this.tabOpzioni.Controls.Add(this.cboStp22);
            this.tabOpzioni.Controls.Add(this.cboStp21);
            this.tabOpzioni.Controls.Add(this.cboStp12);
            this.tabOpzioni.Controls.Add(this.cboStp11);
            this.tabOpzioni.Location = new System.Drawing.Point(4, 22);
            this.tabOpzioni.Name = "tabOpzioni";
            this.tabOpzioni.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpzioni.Size = new System.Drawing.Size(914, 473);
            this.tabOpzioni.TabIndex = 2;
            this.tabOpzioni.Text = "Stampanti";
            this.tabOpzioni.UseVisualStyleBackColor = true;
            // 
            // txtIP42
            // 
            this.txtIP42.Location = new System.Drawing.Point(648, 366);
            this.txtIP42.Name = "txtIP42";
            this.txtIP42.Size = new System.Drawing.Size(150, 23);
            this.txtIP42.TabIndex = 58;
            this.txtIP42.Text = "192.168.1.10";
            // 
            // txtIP41
            // 
            this.txtIP41.Location = new System.Drawing.Point(648, 335);
            this.txtIP41.Name = "txtIP41";
            this.txtIP41.Size = new System.Drawing.Size(150, 23);
            this.txtIP41.TabIndex = 52;
            this.txtIP41.Text = "192.168.1.10";
            // 
            // btnAzzera4
            // 
            this.btnAzzera4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAzzera4.Location = new System.Drawing.Point(804, 335);
            this.btnAzzera4.Name = "btnAzzera4";
            this.btnAzzera4.Size = new System.Drawing.Size(103, 54);
            this.btnAzzera4.TabIndex = 53;
            this.btnAzzera4.Text = "Cancella pendenti";
            this.btnAzzera4.UseVisualStyleBackColor = true;
            this.btnAzzera4.Click += new System.EventHandler(this.BtnAzzera4Click);
            // 
            // chkPos42
            // 
            this.chkPos42.AutoSize = true;
            this.chkPos42.Location = new System.Drawing.Point(483, 367);
            this.chkPos42.Name = "chkPos42";
            this.chkPos42.Size = new System.Drawing.Size(50, 20);
            this.chkPos42.TabIndex = 56;
            this.chkPos42.Text = "POS";
            this.chkPos42.UseVisualStyleBackColor = true;
            // 
            // chkPos41
            // 
            this.chkPos41.AutoSize = true;
            this.chkPos41.Location = new System.Drawing.Point(483, 337);
            this.chkPos41.Name = "chkPos41";
            this.chkPos41.Size = new System.Drawing.Size(50, 20);
            this.chkPos41.TabIndex = 50;
            this.chkPos41.Text = "POS";
            this.chkPos41.UseVisualStyleBackColor = true;
            // 
            // chkErrore42
            // 
            this.chkErrore42.AutoSize = true;
            this.chkErrore42.Enabled = false;
            this.chkErrore42.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore42.Location = new System.Drawing.Point(564, 367);
            this.chkErrore42.Name = "chkErrore42";
            this.chkErrore42.Size = new System.Drawing.Size(62, 20);
            this.chkErrore42.TabIndex = 57;
            this.chkErrore42.Text = "Errore";
            this.chkErrore42.UseVisualStyleBackColor = true;
            // 
            // chkAttiva42
            // 
            this.chkAttiva42.AutoSize = true;
            this.chkAttiva42.Location = new System.Drawing.Point(402, 367);
            this.chkAttiva42.Name = "chkAttiva42";
            this.chkAttiva42.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva42.TabIndex = 55;
            this.chkAttiva42.Text = "Attiva";
            this.chkAttiva42.UseVisualStyleBackColor = true;
            // 
            // chkErrore41
            // 
            this.chkErrore41.AutoSize = true;
            this.chkErrore41.Enabled = false;
            this.chkErrore41.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore41.Location = new System.Drawing.Point(564, 337);
            this.chkErrore41.Name = "chkErrore41";
            this.chkErrore41.Size = new System.Drawing.Size(62, 20);
            this.chkErrore41.TabIndex = 51;
            this.chkErrore41.Text = "Errore";
            this.chkErrore41.UseVisualStyleBackColor = true;
            // 
            // chkAttiva41
            // 
            this.chkAttiva41.AutoSize = true;
            this.chkAttiva41.Location = new System.Drawing.Point(402, 337);
            this.chkAttiva41.Name = "chkAttiva41";
            this.chkAttiva41.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva41.TabIndex = 49;
            this.chkAttiva41.Text = "Attiva";
            this.chkAttiva41.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 338);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 22);
            this.label6.TabIndex = 48;
            this.label6.Text = "Stampante 4";
            // 
            // txtIP32
            // 
            this.txtIP32.Location = new System.Drawing.Point(648, 284);
            this.txtIP32.Name = "txtIP32";
            this.txtIP32.Size = new System.Drawing.Size(150, 23);
            this.txtIP32.TabIndex = 43;
            this.txtIP32.Text = "192.168.1.10";
            // 
            // txtIP31
            // 
            this.txtIP31.Location = new System.Drawing.Point(648, 253);
            this.txtIP31.Name = "txtIP31";
            this.txtIP31.Size = new System.Drawing.Size(150, 23);
            this.txtIP31.TabIndex = 37;
            this.txtIP31.Text = "192.168.1.10";
            // 
            // txtIP22
            // 
            this.txtIP22.Location = new System.Drawing.Point(648, 203);
            this.txtIP22.Name = "txtIP22";
            this.txtIP22.Size = new System.Drawing.Size(150, 23);
            this.txtIP22.TabIndex = 32;
            this.txtIP22.Text = "192.168.1.10";
            // 
            // txtIP21
            // 
            this.txtIP21.Location = new System.Drawing.Point(648, 172);
            this.txtIP21.Name = "txtIP21";
            this.txtIP21.Size = new System.Drawing.Size(150, 23);
            this.txtIP21.TabIndex = 26;
            this.txtIP21.Text = "192.168.1.91";
            // 
            // txtIP12
            // 
            this.txtIP12.Location = new System.Drawing.Point(648, 119);
            this.txtIP12.Name = "txtIP12";
            this.txtIP12.Size = new System.Drawing.Size(150, 23);
            this.txtIP12.TabIndex = 21;
            this.txtIP12.Text = "192.168.1.10";
            // 
            // txtIP11
            // 
            this.txtIP11.Location = new System.Drawing.Point(648, 88);
            this.txtIP11.Name = "txtIP11";
            this.txtIP11.Size = new System.Drawing.Size(150, 23);
            this.txtIP11.TabIndex = 15;
            this.txtIP11.Text = "192.168.1.90";
            // 
            // txtIP02
            // 
            this.txtIP02.Location = new System.Drawing.Point(648, 38);
            this.txtIP02.Name = "txtIP02";
            this.txtIP02.Size = new System.Drawing.Size(150, 23);
            this.txtIP02.TabIndex = 10;
            this.txtIP02.Text = "192.168.1.10";
            // 
            // txtIP01
            // 
            this.txtIP01.Location = new System.Drawing.Point(648, 7);
            this.txtIP01.Name = "txtIP01";
            this.txtIP01.Size = new System.Drawing.Size(150, 23);
            this.txtIP01.TabIndex = 4;
            this.txtIP01.Text = "192.168.1.10";
            // 
            // txtTestIpPrinterPos
            // 
            this.txtTestIpPrinterPos.Location = new System.Drawing.Point(574, 427);
            this.txtTestIpPrinterPos.Name = "txtTestIpPrinterPos";
            this.txtTestIpPrinterPos.Size = new System.Drawing.Size(154, 23);
            this.txtTestIpPrinterPos.TabIndex = 46;
            this.txtTestIpPrinterPos.Text = "192.168.1.87";
            // 
            // btnPrintTestPagePos
            // 
            this.btnPrintTestPagePos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintTestPagePos.Location = new System.Drawing.Point(451, 424);
            this.btnPrintTestPagePos.Name = "btnPrintTestPagePos";
            this.btnPrintTestPagePos.Size = new System.Drawing.Size(103, 29);
            this.btnPrintTestPagePos.TabIndex = 45;
            this.btnPrintTestPagePos.Text = "Test POS";
            this.btnPrintTestPagePos.UseVisualStyleBackColor = true;
            this.btnPrintTestPagePos.Click += new System.EventHandler(this.btnPrintTestPagePos_Click);
            // 
            // btnAzzera3
            // 
            this.btnAzzera3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAzzera3.Location = new System.Drawing.Point(804, 253);
            this.btnAzzera3.Name = "btnAzzera3";
            this.btnAzzera3.Size = new System.Drawing.Size(103, 54);
            this.btnAzzera3.TabIndex = 38;
            this.btnAzzera3.Text = "Cancella pendenti";
            this.btnAzzera3.UseVisualStyleBackColor = true;
            this.btnAzzera3.Click += new System.EventHandler(this.btnAzzera3_Click);
            // 
            // btnAzzera2
            // 
            this.btnAzzera2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAzzera2.Location = new System.Drawing.Point(804, 172);
            this.btnAzzera2.Name = "btnAzzera2";
            this.btnAzzera2.Size = new System.Drawing.Size(103, 54);
            this.btnAzzera2.TabIndex = 27;
            this.btnAzzera2.Text = "Cancella pendenti";
            this.btnAzzera2.UseVisualStyleBackColor = true;
            this.btnAzzera2.Click += new System.EventHandler(this.btnAzzera2_Click);
            // 
            // btnAzzera1
            // 
            this.btnAzzera1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAzzera1.Location = new System.Drawing.Point(804, 88);
            this.btnAzzera1.Name = "btnAzzera1";
            this.btnAzzera1.Size = new System.Drawing.Size(103, 54);
            this.btnAzzera1.TabIndex = 16;
            this.btnAzzera1.Text = "Cancella pendenti";
            this.btnAzzera1.UseVisualStyleBackColor = true;
            this.btnAzzera1.Click += new System.EventHandler(this.btnAzzera1_Click);
            // 
            // btnAzzera0
            // 
            this.btnAzzera0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAzzera0.Location = new System.Drawing.Point(804, 6);
            this.btnAzzera0.Name = "btnAzzera0";
            this.btnAzzera0.Size = new System.Drawing.Size(103, 54);
            this.btnAzzera0.TabIndex = 5;
            this.btnAzzera0.Text = "Cancella pendenti";
            this.btnAzzera0.UseVisualStyleBackColor = true;
            this.btnAzzera0.Click += new System.EventHandler(this.btnAzzera0_Click);
            // 
            // chkPos32
            // 
            this.chkPos32.AutoSize = true;
            this.chkPos32.Location = new System.Drawing.Point(483, 285);
            this.chkPos32.Name = "chkPos32";
            this.chkPos32.Size = new System.Drawing.Size(50, 20);
            this.chkPos32.TabIndex = 41;
            this.chkPos32.Text = "POS";
            this.chkPos32.UseVisualStyleBackColor = true;
            // 
            // chkPos31
            // 
            this.chkPos31.AutoSize = true;
            this.chkPos31.Location = new System.Drawing.Point(483, 255);
            this.chkPos31.Name = "chkPos31";
            this.chkPos31.Size = new System.Drawing.Size(50, 20);
            this.chkPos31.TabIndex = 35;
            this.chkPos31.Text = "POS";
            this.chkPos31.UseVisualStyleBackColor = true;
            // 
            // chkPos02
            // 
            this.chkPos02.AutoSize = true;
            this.chkPos02.Location = new System.Drawing.Point(483, 38);
            this.chkPos02.Name = "chkPos02";
            this.chkPos02.Size = new System.Drawing.Size(50, 20);
            this.chkPos02.TabIndex = 8;
            this.chkPos02.Text = "POS";
            this.chkPos02.UseVisualStyleBackColor = true;
            // 
            // chkPos01
            // 
            this.chkPos01.AutoSize = true;
            this.chkPos01.Location = new System.Drawing.Point(483, 8);
            this.chkPos01.Name = "chkPos01";
            this.chkPos01.Size = new System.Drawing.Size(50, 20);
            this.chkPos01.TabIndex = 2;
            this.chkPos01.Text = "POS";
            this.chkPos01.UseVisualStyleBackColor = true;
            // 
            // chkPos22
            // 
            this.chkPos22.AutoSize = true;
            this.chkPos22.Location = new System.Drawing.Point(483, 204);
            this.chkPos22.Name = "chkPos22";
            this.chkPos22.Size = new System.Drawing.Size(50, 20);
            this.chkPos22.TabIndex = 30;
            this.chkPos22.Text = "POS";
            this.chkPos22.UseVisualStyleBackColor = true;
            // 
            // chkPos21
            // 
            this.chkPos21.AutoSize = true;
            this.chkPos21.Location = new System.Drawing.Point(483, 174);
            this.chkPos21.Name = "chkPos21";
            this.chkPos21.Size = new System.Drawing.Size(50, 20);
            this.chkPos21.TabIndex = 24;
            this.chkPos21.Text = "POS";
            this.chkPos21.UseVisualStyleBackColor = true;
            // 
            // chkPos12
            // 
            this.chkPos12.AutoSize = true;
            this.chkPos12.Location = new System.Drawing.Point(483, 120);
            this.chkPos12.Name = "chkPos12";
            this.chkPos12.Size = new System.Drawing.Size(50, 20);
            this.chkPos12.TabIndex = 19;
            this.chkPos12.Text = "POS";
            this.chkPos12.UseVisualStyleBackColor = true;
            // 
            // chkPos11
            // 
            this.chkPos11.AutoSize = true;
            this.chkPos11.Location = new System.Drawing.Point(483, 90);
            this.chkPos11.Name = "chkPos11";
            this.chkPos11.Size = new System.Drawing.Size(50, 20);
            this.chkPos11.TabIndex = 13;
            this.chkPos11.Text = "POS";
            this.chkPos11.UseVisualStyleBackColor = true;
            // 
            // chkErrore32
            // 
            this.chkErrore32.AutoSize = true;
            this.chkErrore32.Enabled = false;
            this.chkErrore32.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore32.Location = new System.Drawing.Point(564, 285);
            this.chkErrore32.Name = "chkErrore32";
            this.chkErrore32.Size = new System.Drawing.Size(62, 20);
            this.chkErrore32.TabIndex = 42;
            this.chkErrore32.Text = "Errore";
            this.chkErrore32.UseVisualStyleBackColor = true;
            // 
            // chkAttiva32
            // 
            this.chkAttiva32.AutoSize = true;
            this.chkAttiva32.Location = new System.Drawing.Point(402, 285);
            this.chkAttiva32.Name = "chkAttiva32";
            this.chkAttiva32.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva32.TabIndex = 40;
            this.chkAttiva32.Text = "Attiva";
            this.chkAttiva32.UseVisualStyleBackColor = true;
            // 
            // chkErrore31
            // 
            this.chkErrore31.AutoSize = true;
            this.chkErrore31.Enabled = false;
            this.chkErrore31.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore31.Location = new System.Drawing.Point(564, 255);
            this.chkErrore31.Name = "chkErrore31";
            this.chkErrore31.Size = new System.Drawing.Size(62, 20);
            this.chkErrore31.TabIndex = 36;
            this.chkErrore31.Text = "Errore";
            this.chkErrore31.UseVisualStyleBackColor = true;
            // 
            // chkAttiva31
            // 
            this.chkAttiva31.AutoSize = true;
            this.chkAttiva31.Location = new System.Drawing.Point(402, 255);
            this.chkAttiva31.Name = "chkAttiva31";
            this.chkAttiva31.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva31.TabIndex = 34;
            this.chkAttiva31.Text = "Attiva";
            this.chkAttiva31.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 22);
            this.label9.TabIndex = 33;
            this.label9.Text = "Stampante 3";
            // 
            // chkErrore02
            // 
            this.chkErrore02.AutoSize = true;
            this.chkErrore02.Enabled = false;
            this.chkErrore02.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore02.Location = new System.Drawing.Point(564, 38);
            this.chkErrore02.Name = "chkErrore02";
            this.chkErrore02.Size = new System.Drawing.Size(62, 20);
            this.chkErrore02.TabIndex = 9;
            this.chkErrore02.Text = "Errore";
            this.chkErrore02.UseVisualStyleBackColor = true;
            // 
            // chkAttiva02
            // 
            this.chkAttiva02.AutoSize = true;
            this.chkAttiva02.Location = new System.Drawing.Point(402, 38);
            this.chkAttiva02.Name = "chkAttiva02";
            this.chkAttiva02.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva02.TabIndex = 7;
            this.chkAttiva02.Text = "Attiva";
            this.chkAttiva02.UseVisualStyleBackColor = true;
            // 
            // chkErrore01
            // 
            this.chkErrore01.AutoSize = true;
            this.chkErrore01.Enabled = false;
            this.chkErrore01.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore01.Location = new System.Drawing.Point(564, 8);
            this.chkErrore01.Name = "chkErrore01";
            this.chkErrore01.Size = new System.Drawing.Size(62, 20);
            this.chkErrore01.TabIndex = 3;
            this.chkErrore01.Text = "Errore";
            this.chkErrore01.UseVisualStyleBackColor = true;
            // 
            // chkAttiva01
            // 
            this.chkAttiva01.AutoSize = true;
            this.chkAttiva01.Location = new System.Drawing.Point(402, 8);
            this.chkAttiva01.Name = "chkAttiva01";
            this.chkAttiva01.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva01.TabIndex = 1;
            this.chkAttiva01.Text = "Attiva";
            this.chkAttiva01.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 22);
            this.label8.TabIndex = 26;
            this.label8.Text = "Riepilogo";
            // 
            // chkErrore22
            // 
            this.chkErrore22.AutoSize = true;
            this.chkErrore22.Enabled = false;
            this.chkErrore22.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore22.Location = new System.Drawing.Point(564, 204);
            this.chkErrore22.Name = "chkErrore22";
            this.chkErrore22.Size = new System.Drawing.Size(62, 20);
            this.chkErrore22.TabIndex = 31;
            this.chkErrore22.Text = "Errore";
            this.chkErrore22.UseVisualStyleBackColor = true;
            // 
            // chkAttiva22
            // 
            this.chkAttiva22.AutoSize = true;
            this.chkAttiva22.Location = new System.Drawing.Point(402, 204);
            this.chkAttiva22.Name = "chkAttiva22";
            this.chkAttiva22.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva22.TabIndex = 29;
            this.chkAttiva22.Text = "Attiva";
            this.chkAttiva22.UseVisualStyleBackColor = true;
            // 
            // chkErrore21
            // 
            this.chkErrore21.AutoSize = true;
            this.chkErrore21.Enabled = false;
            this.chkErrore21.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore21.Location = new System.Drawing.Point(564, 174);
            this.chkErrore21.Name = "chkErrore21";
            this.chkErrore21.Size = new System.Drawing.Size(62, 20);
            this.chkErrore21.TabIndex = 25;
            this.chkErrore21.Text = "Errore";
            this.chkErrore21.UseVisualStyleBackColor = true;
            // 
            // chkAttiva21
            // 
            this.chkAttiva21.AutoSize = true;
            this.chkAttiva21.Location = new System.Drawing.Point(402, 174);
            this.chkAttiva21.Name = "chkAttiva21";
            this.chkAttiva21.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva21.TabIndex = 23;
            this.chkAttiva21.Text = "Attiva";
            this.chkAttiva21.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 22);
            this.label5.TabIndex = 19;
            this.label5.Text = "Stampante 2";
            // 
            // chkErrore12
            // 
            this.chkErrore12.AutoSize = true;
            this.chkErrore12.Enabled = false;
            this.chkErrore12.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore12.Location = new System.Drawing.Point(564, 120);
            this.chkErrore12.Name = "chkErrore12";
            this.chkErrore12.Size = new System.Drawing.Size(62, 20);
            this.chkErrore12.TabIndex = 20;
            this.chkErrore12.Text = "Errore";
            this.chkErrore12.UseVisualStyleBackColor = true;
            // 
            // chkAttiva12
            // 
            this.chkAttiva12.AutoSize = true;
            this.chkAttiva12.Location = new System.Drawing.Point(402, 120);
            this.chkAttiva12.Name = "chkAttiva12";
            this.chkAttiva12.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva12.TabIndex = 18;
            this.chkAttiva12.Text = "Attiva";
            this.chkAttiva12.UseVisualStyleBackColor = true;
            // 
            // chkErrore11
            // 
            this.chkErrore11.AutoSize = true;
            this.chkErrore11.Enabled = false;
            this.chkErrore11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.chkErrore11.Location = new System.Drawing.Point(564, 90);
            this.chkErrore11.Name = "chkErrore11";
            this.chkErrore11.Size = new System.Drawing.Size(62, 20);
            this.chkErrore11.TabIndex = 14;
            this.chkErrore11.Text = "Errore";
            this.chkErrore11.UseVisualStyleBackColor = true;
            // 
            // chkAttiva11
            // 
            this.chkAttiva11.AutoSize = true;
            this.chkAttiva11.Location = new System.Drawing.Point(402, 90);
            this.chkAttiva11.Name = "chkAttiva11";
            this.chkAttiva11.Size = new System.Drawing.Size(58, 20);
            this.chkAttiva11.TabIndex = 12;
            this.chkAttiva11.Text = "Attiva";
            this.chkAttiva11.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 22);
            this.label4.TabIndex = 12;
            this.label4.Text = "Stampante 1";
            // 
            // btnSalvaOpzioni
            // 
            this.btnSalvaOpzioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvaOpzioni.Location = new System.Drawing.Point(127, 424);
            this.btnSalvaOpzioni.Name = "btnSalvaOpzioni";
            this.btnSalvaOpzioni.Size = new System.Drawing.Size(103, 29);
            this.btnSalvaOpzioni.TabIndex = 44;
            this.btnSalvaOpzioni.Text = "Salva";
            this.btnSalvaOpzioni.UseVisualStyleBackColor = true;
            this.btnSalvaOpzioni.Click += new System.EventHandler(this.btnSalvaOpzioni_Click);
            // 
            // cboStp42
            // 
            this.cboStp42.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp42.FormattingEnabled = true;
            this.cboStp42.Location = new System.Drawing.Point(125, 365);
            this.cboStp42.Name = "cboStp42";
            this.cboStp42.Size = new System.Drawing.Size(254, 24);
            this.cboStp42.TabIndex = 54;
            // 
            // cboStp41
            // 
            this.cboStp41.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp41.FormattingEnabled = true;
            this.cboStp41.Location = new System.Drawing.Point(125, 335);
            this.cboStp41.Name = "cboStp41";
            this.cboStp41.Size = new System.Drawing.Size(254, 24);
            this.cboStp41.TabIndex = 47;
            // 
            // cboStp32
            // 
            this.cboStp32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp32.FormattingEnabled = true;
            this.cboStp32.Location = new System.Drawing.Point(125, 283);
            this.cboStp32.Name = "cboStp32";
            this.cboStp32.Size = new System.Drawing.Size(254, 24);
            this.cboStp32.TabIndex = 39;
            // 
            // cboStp31
            // 
            this.cboStp31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp31.FormattingEnabled = true;
            this.cboStp31.Location = new System.Drawing.Point(125, 253);
            this.cboStp31.Name = "cboStp31";
            this.cboStp31.Size = new System.Drawing.Size(254, 24);
            this.cboStp31.TabIndex = 33;
            // 
            // cboStp02
            // 
            this.cboStp02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp02.FormattingEnabled = true;
            this.cboStp02.Location = new System.Drawing.Point(125, 36);
            this.cboStp02.Name = "cboStp02";
            this.cboStp02.Size = new System.Drawing.Size(254, 24);
            this.cboStp02.TabIndex = 6;
            // 
            // cboStp01
            // 
            this.cboStp01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp01.FormattingEnabled = true;
            this.cboStp01.Location = new System.Drawing.Point(125, 6);
            this.cboStp01.Name = "cboStp01";
            this.cboStp01.Size = new System.Drawing.Size(254, 24);
            this.cboStp01.TabIndex = 0;
            // 
            // cboStp22
            // 
            this.cboStp22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp22.FormattingEnabled = true;
            this.cboStp22.Location = new System.Drawing.Point(125, 202);
            this.cboStp22.Name = "cboStp22";
            this.cboStp22.Size = new System.Drawing.Size(254, 24);
            this.cboStp22.TabIndex = 28;
            // 
            // cboStp21
            // 
            this.cboStp21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp21.FormattingEnabled = true;
            this.cboStp21.Location = new System.Drawing.Point(125, 172);
            this.cboStp21.Name = "cboStp21";
            this.cboStp21.Size = new System.Drawing.Size(254, 24);
            this.cboStp21.TabIndex = 22;
            // 
            // cboStp12
            // 
            this.cboStp12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp12.FormattingEnabled = true;
            this.cboStp12.Location = new System.Drawing.Point(125, 118);
            this.cboStp12.Name = "cboStp12";
            this.cboStp12.Size = new System.Drawing.Size(254, 24);
            this.cboStp12.TabIndex = 17;
            // 
            // cboStp11
            // 
            this.cboStp11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStp11.FormattingEnabled = true;
            this.cboStp11.Location = new System.Drawing.Point(125, 88);
            this.cboStp11.Name = "cboStp11";
            this.cboStp11.Size = new System.Drawing.Size(254, 24);
            this.cboStp11.TabIndex = 11;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSalvaCommissioni);
            this.tabPage2.Controls.Add(this.txtCommissioneCartaCredito);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtCommissioneBancomat);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.btnAzzeraTuttiDati);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtNuovaPassword);
            this.tabPage2.Controls.Add(this.btnCambiaPassword);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(914, 470);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Varie";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSalvaCommissioni
            // 
            this.btnSalvaCommissioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvaCommissioni.Location = new System.Drawing.Point(442, 87);
            this.btnSalvaCommissioni.Name = "btnSalvaCommissioni";
            this.btnSalvaCommissioni.Size = new System.Drawing.Size(132, 67);
            this.btnSalvaCommissioni.TabIndex = 11;
            this.btnSalvaCommissioni.Text = "Salva";
            this.btnSalvaCommissioni.UseVisualStyleBackColor = true;
            this.btnSalvaCommissioni.Click += new System.EventHandler(this.btnSalvaCommissioni_Click);
            // 
            // txtCommissioneCartaCredito
            // 
            this.txtCommissioneCartaCredito.Location = new System.Drawing.Point(226, 134);
            this.txtCommissioneCartaCredito.Name = "txtCommissioneCartaCredito";
            this.txtCommissioneCartaCredito.Size = new System.Drawing.Size(187, 23);
            this.txtCommissioneCartaCredito.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(26, 137);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(194, 31);
            this.label14.TabIndex = 9;
            this.label14.Text = "Commissione su carta credito";
            // 
            // txtCommissioneBancomat
            // 
            this.txtCommissioneBancomat.Location = new System.Drawing.Point(226, 90);
            this.txtCommissioneBancomat.Name = "txtCommissioneBancomat";
            this.txtCommissioneBancomat.Size = new System.Drawing.Size(187, 23);
            this.txtCommissioneBancomat.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(26, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(194, 31);
            this.label13.TabIndex = 7;
            this.label13.Text = "Commissione su bancomat";
            // 
            // btnAzzeraTuttiDati
            // 
            this.btnAzzeraTuttiDati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAzzeraTuttiDati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAzzeraTuttiDati.Location = new System.Drawing.Point(226, 224);
            this.btnAzzeraTuttiDati.Name = "btnAzzeraTuttiDati";
            this.btnAzzeraTuttiDati.Size = new System.Drawing.Size(204, 36);
            this.btnAzzeraTuttiDati.TabIndex = 6;
            this.btnAzzeraTuttiDati.Text = "Azzera tutti i dati...";
            this.btnAzzeraTuttiDati.UseVisualStyleBackColor = false;
            this.btnAzzeraTuttiDati.Click += new System.EventHandler(this.BtnAzzeraTuttiDatiClick);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(26, 237);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(194, 31);
            this.label11.TabIndex = 5;
            this.label11.Text = "Prepara nuovo evento";
            // 
            // txtNuovaPassword
            // 
            this.txtNuovaPassword.Location = new System.Drawing.Point(226, 19);
            this.txtNuovaPassword.Name = "txtNuovaPassword";
            this.txtNuovaPassword.PasswordChar = '*';
            this.txtNuovaPassword.Size = new System.Drawing.Size(187, 23);
            this.txtNuovaPassword.TabIndex = 4;
            // 
            // btnCambiaPassword
            // 
            this.btnCambiaPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCambiaPassword.Location = new System.Drawing.Point(442, 9);
            this.btnCambiaPassword.Name = "btnCambiaPassword";
            this.btnCambiaPassword.Size = new System.Drawing.Size(132, 36);
            this.btnCambiaPassword.TabIndex = 3;
            this.btnCambiaPassword.Text = "Cambia...";
            this.btnCambiaPassword.UseVisualStyleBackColor = true;
            this.btnCambiaPassword.Click += new System.EventHandler(this.BtnCambiaPasswordClick);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(26, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(194, 31);
            this.label10.TabIndex = 0;
            this.label10.Text = "Password di accesso";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLog});
            this.statusStrip1.Location = new System.Drawing.Point(0, 514);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(946, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLog
            // 
            this.tsLog.AutoSize = false;
            this.tsLog.Name = "tsLog";
            this.tsLog.Size = new System.Drawing.Size(900, 17);
            this.tsLog.Text = "Pronto";
            this.tsLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(946, 536);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Tabs);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestisci server";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.Tabs.ResumeLayout(false);
            this.tabMenu.ResumeLayout(false);
            this.tabMenu.PerformLayout();
            this.tabOrdini.ResumeLayout(false);
            this.tabOrdini.PerformLayout();
            this.tabOpzioni.ResumeLayout(false);
            this.tabOpzioni.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl Tabs;
        private System.Windows.Forms.TabPage tabMenu;
        private System.Windows.Forms.TabPage tabOrdini;
        private System.Windows.Forms.Button btnEliminaMenu;
        private System.Windows.Forms.Button btnAggiungiMenu;
        private System.Windows.Forms.Label lblTot;
        private ListViewEx lvMenu;
        private System.Windows.Forms.Button btnSalvaMenu;
        private MainProject.TextBoxEx txtMenuDesc;
        private MainProject.TextBoxEx txtMenuPrezzo;
        private MainProject.ComboBoxEx cboMenuTipo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabOpzioni;
        private System.Windows.Forms.CheckBox chkErrore22;
        private System.Windows.Forms.CheckBox chkAttiva22;
        private System.Windows.Forms.CheckBox chkErrore21;
        private System.Windows.Forms.CheckBox chkAttiva21;
        private MainProject.ComboBoxEx cboStp22;
        private MainProject.ComboBoxEx cboStp21;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkErrore12;
        private System.Windows.Forms.CheckBox chkAttiva12;
        private System.Windows.Forms.CheckBox chkErrore11;
        private System.Windows.Forms.CheckBox chkAttiva11;
        private MainProject.ComboBoxEx cboStp12;
        private MainProject.ComboBoxEx cboStp11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSalvaOpzioni;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLog;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkErrore32;
        private System.Windows.Forms.CheckBox chkAttiva32;
        private System.Windows.Forms.CheckBox chkErrore31;
        private System.Windows.Forms.CheckBox chkAttiva31;
        private MainProject.ComboBoxEx cboStp32;
        private MainProject.ComboBoxEx cboStp31;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkErrore02;
        private System.Windows.Forms.CheckBox chkAttiva02;
        private System.Windows.Forms.CheckBox chkErrore01;
        private System.Windows.Forms.CheckBox chkAttiva01;
        private MainProject.ComboBoxEx cboStp02;
        private MainProject.ComboBoxEx cboStp01;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkPos32;
        private System.Windows.Forms.CheckBox chkPos31;
        private System.Windows.Forms.CheckBox chkPos02;
        private System.Windows.Forms.CheckBox chkPos01;
        private System.Windows.Forms.CheckBox chkPos22;
        private System.Windows.Forms.CheckBox chkPos21;
        private System.Windows.Forms.CheckBox chkPos12;
        private System.Windows.Forms.CheckBox chkPos11;
        private System.Windows.Forms.Button btnAzzera3;
        private System.Windows.Forms.Button btnAzzera2;
        private System.Windows.Forms.Button btnAzzera1;
        private System.Windows.Forms.Button btnAzzera0;
        private System.Windows.Forms.Button btnMuoviMenuGiu;
        private System.Windows.Forms.Button btnMuoviMenuSu;
        private System.Windows.Forms.Button btnAggiornaSequenzaMenu;
        private System.Windows.Forms.Button btnEliminaOrdine;
        private MainProject.ListViewEx lvOrdini;
        private System.Windows.Forms.Button btnOrdineStampa2;
        private System.Windows.Forms.Button btnOrdineStampa1;
        private System.Windows.Forms.TextBox txtDescOrdine;
        private System.Windows.Forms.TextBox txtTestIpPrinterPos;
        private System.Windows.Forms.Button btnPrintTestPagePos;
        private System.Windows.Forms.TextBox txtIP32;
        private System.Windows.Forms.TextBox txtIP31;
        private System.Windows.Forms.TextBox txtIP22;
        private System.Windows.Forms.TextBox txtIP21;
        private System.Windows.Forms.TextBox txtIP12;
        private System.Windows.Forms.TextBox txtIP11;
        private System.Windows.Forms.TextBox txtIP02;
        private System.Windows.Forms.TextBox txtIP01;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtNuovaPassword;
        private System.Windows.Forms.Button btnCambiaPassword;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnAzzeraTuttiDati;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblMenuColore;
        private System.Windows.Forms.Label label12;
        private MainProject.TextBoxEx txtMenuQtaDisp;
        private System.Windows.Forms.CheckBox chkMenuQtaDisp;
        private System.Windows.Forms.Button btnOrdineStampa4;
        private System.Windows.Forms.Button btnOrdineStampa3;
        private System.Windows.Forms.TextBox txtIP42;
        private System.Windows.Forms.TextBox txtIP41;
        private System.Windows.Forms.Button btnAzzera4;
        private System.Windows.Forms.CheckBox chkPos42;
        private System.Windows.Forms.CheckBox chkPos41;
        private System.Windows.Forms.CheckBox chkErrore42;
        private System.Windows.Forms.CheckBox chkAttiva42;
        private System.Windows.Forms.CheckBox chkErrore41;
        private System.Windows.Forms.CheckBox chkAttiva41;
        private MainProject.ComboBoxEx cboStp42;
        private MainProject.ComboBoxEx cboStp41;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSalvaCommissioni;
        private System.Windows.Forms.TextBox txtCommissioneCartaCredito;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCommissioneBancomat;
        private System.Windows.Forms.Label label13;
    }
}
