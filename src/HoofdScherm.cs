/*
 * The main window of a dictionary lookup tool. Main passes an optional language pair from the
 * command line to the form, and the constructor fills in missing values and display preferences
 * from Register. ZoekOp asks Opzoeker for the result text. When the input holds wildcards, it asks
 * WildcardVertaler for candidate entries and shows them in a dropdown that temporarily replaces
 * the input box; Verberg switches back. Menu handlers toggle preferences, switch the language pair
 * or the screen language, and save each change through Register.BewaarInstelling. VerversWeergave
 * keeps the title, the direction label and the menu check marks in step with brontaal, doeltaal
 * and schermtaal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Woordenboek {
	/// <summary>
	/// Holds all lookup state in fields shared by its handlers: the language codes, the display
	/// flags, and the two mode flags that coordinate the input box with the dropdown.
	/// </summary>
	public class HoofdScherm : System.Windows.Forms.Form {
		private System.Windows.Forms.Label omgekeerdKnop;
		private System.Windows.Forms.Label vertaalrichtingVeld;
		private System.Windows.Forms.Button okKnop;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Passed to Opzoeker.GetUitvoer on every lookup and stored in the registry as the text
		/// "True" or "False".
		/// </summary>
		private bool frequentieWeergeven = false;
		/// <summary>
		/// True while selectieVeld is shown in place of invoerVeld. ZoekOp then reads its input
		/// from the dropdown, and Verberg resets it to false.
		/// </summary>
		private bool lijstWeergeven = false; 
		/// <summary>
		/// True only around the programmatic SelectedIndex assignment in ZoekOp, so that Verberg,
		/// reached through the SelectedIndexChanged handler, does not leave list mode too early.
		/// </summary>
		private bool initModus = false;
		/// <summary>
		/// In this class it is only read from the registry, toggled by tikfoutenItem_Click and
		/// saved back.
		/// </summary>
		private bool tikfouten = false; 
		private System.Windows.Forms.MainMenu menuBar;
		private System.Windows.Forms.MenuItem bestandMenu;
		private System.Windows.Forms.MenuItem vertaalrichtingMenu;
		private System.Windows.Forms.MenuItem nlFrItem;
		private System.Windows.Forms.MenuItem frNlItem;
		private System.Windows.Forms.MenuItem omgekeerdItem;
		private System.Windows.Forms.MenuItem bewerkenMenu;
		private System.Windows.Forms.MenuItem invoerItem;
		private System.Windows.Forms.MenuItem kopierenItem;
		private System.Windows.Forms.MenuItem streep3;
		private System.Windows.Forms.MenuItem resetItem;
		private System.Windows.Forms.MenuItem weergaveMenu;
		private System.Windows.Forms.MenuItem voorgrondItem;
		private System.Windows.Forms.MenuItem streep4;
		private System.Windows.Forms.MenuItem genusItem;
		private System.Windows.Forms.MenuItem frequentieItem;
		private System.Windows.Forms.MenuItem schermtaalMenu;
		private System.Windows.Forms.MenuItem nlSchermtaalItem;
		private System.Windows.Forms.MenuItem frSchermtaalItem;
		private System.Windows.Forms.MenuItem enSchermtaalItem;
		private System.Windows.Forms.MenuItem helpMenu;
		private System.Windows.Forms.MenuItem helpItem;
		private System.Windows.Forms.MenuItem infoItem;
		private System.Windows.Forms.MenuItem streep2;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel meldingenPaneel;
		private System.Windows.Forms.ComboBox selectieVeld;
		private System.Windows.Forms.TextBox invoerVeld;
		private System.Windows.Forms.TextBox uitvoerVeld;
		private System.Windows.Forms.MenuItem toevoegenItem;
		private System.Windows.Forms.MenuItem nieuwItem;
		private System.Windows.Forms.MenuItem importExportMenu;
		private System.Windows.Forms.MenuItem importerenItem;
		private System.Windows.Forms.MenuItem exporterenItem;
		private System.Windows.Forms.MenuItem tikfoutenItem;
		private System.Windows.Forms.MenuItem streep;
		private System.Windows.Forms.MenuItem streep9;
		private System.Windows.Forms.MenuItem nlEnItem;
		private System.Windows.Forms.MenuItem nlDeItem;
		private System.Windows.Forms.MenuItem nlItItem;
		private System.Windows.Forms.MenuItem streep7;
		private System.Windows.Forms.MenuItem enNlItem;
		private System.Windows.Forms.MenuItem deNlItem;
		private System.Windows.Forms.MenuItem itNlItem;
		private System.Windows.Forms.MenuItem nlEsItem;
		private System.Windows.Forms.MenuItem nlPtItem;
		private System.Windows.Forms.MenuItem esNlItem;
		private System.Windows.Forms.MenuItem ptNlItem;
		private System.Windows.Forms.MenuItem streep6;
		private System.Windows.Forms.MenuItem instellingenMenu;
		private System.Windows.Forms.Panel taalPaneel;
		private System.Windows.Forms.Label verbergLabel;
		private System.Windows.Forms.MenuItem updateItem;
		private System.Windows.Forms.MenuItem streepHelp;
		private System.Windows.Forms.MenuItem afsluitenItem;
		/// <summary>
		/// The defaults nl and fr match the designer's label text and the nlFrItem check mark,
		/// which is why the constructor skips VerversWeergave for this pair.
		/// </summary>
		private string brontaal = "nl";
		private string doeltaal = "fr";
		private string schermtaal = "nl";
		/// <summary>
		/// Starts true to match genusItem.Checked in InitializeComponent, so only a stored false
		/// needs to change the menu.
		/// </summary>
		private bool genusWeergeven = true;
		/// <summary>
		/// Mirrors TopMost, which InitializeComponent sets to true.
		/// </summary>
		private bool voorgrond = true;

		/// <summary>
		/// InitializeComponent must run first, because the rest of the constructor sets Checked and
		/// Text on menu items that it creates.
		/// </summary>
		public HoofdScherm(string brontaal, string doeltaal) {
			InitializeComponent();
			Register register = new Register();
			// Read before the language pair, since SetSchermtaal below relies on the schermtaal
			// field already holding this value.
			schermtaal = register.GetValue("schermtaal", "nl");
			// "xx" is the value Main passes when it did not get exactly two arguments; the target
			// code passed alongside it is then ignored and both codes come from the registry.
			if(brontaal == "xx") {
				// Argumenten ontbraken; probeer register
				brontaal = register.GetValue("brontaal", "nl");
				doeltaal = register.GetValue("doeltaal", "fr");				
			}
			this.brontaal = brontaal;
			this.doeltaal = doeltaal;
			// Stored values are compared with the exact string "True", which is what bool.ToString
			// writes; any other stored text counts as false.
			string waarde = register.GetValue("frequentieWeergeven", "False");

			if(waarde == "True") {
				frequentieWeergeven = true;
				frequentieItem.Checked = true;
			}
			else {
				frequentieWeergeven = false;
			}

			// Only the false branch updates the menu, because genusItem starts checked.
			waarde = register.GetValue("genusWeergeven", "True");
			
			if(waarde == "True") {
				genusWeergeven = true;
			}
			else {
				genusWeergeven = false;
				genusItem.Checked = false;
			}

			waarde = register.GetValue("voorgrond", "True");

			if(waarde == "True") {
				voorgrond = true;
			}
			else {
				voorgrond = false;
			}

			// There is no else branch because tikfouten and its menu item already start off.
			waarde = register.GetValue("tikfouten", "False");

			if(waarde == "True") {
				tikfouten = true;
				tikfoutenItem.Checked = true;
			}

			// The designer texts are Dutch, so only another screen language needs relabelling.
			// SetSchermtaal also calls VerversWeergave and saves the screen language.
			if(schermtaal != "nl") {
				SetSchermtaal(schermtaal);
			}

			// Needed only when the pair differs from the designer's defaults. VerversWeergave also
			// writes the pair back to the registry.
			if(brontaal != "nl" || doeltaal != "fr") {
				VerversWeergave();
			}

			// TopMost is true from InitializeComponent, so only the off case needs handling here.
			if(voorgrond == false) {
				this.TopMost = false;
				voorgrondItem.Checked = false;
			}

			// Mono raises no SizeChanged when the window first shows, so the layout runs once here.
			HoofdScherm_SizeChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Disposes the designer's component container (which owns the main menu) before the base
		/// form releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the controls. selectieVeld and invoerVeld share position (8, 8), so only one of
		/// them is visible at a time. resetItem is wired to leegmakenItem_Click and omgekeerdItem
		/// to omgekeerdKnop_Click.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoofdScherm));
			this.omgekeerdKnop = new System.Windows.Forms.Label();
			this.vertaalrichtingVeld = new System.Windows.Forms.Label();
			this.okKnop = new System.Windows.Forms.Button();
			this.menuBar = new System.Windows.Forms.MainMenu(components);
			this.bestandMenu = new System.Windows.Forms.MenuItem();
			this.nieuwItem = new System.Windows.Forms.MenuItem();
			this.toevoegenItem = new System.Windows.Forms.MenuItem();
			this.importExportMenu = new System.Windows.Forms.MenuItem();
			this.exporterenItem = new System.Windows.Forms.MenuItem();
			this.importerenItem = new System.Windows.Forms.MenuItem();
			this.streep9 = new System.Windows.Forms.MenuItem();
			this.instellingenMenu = new System.Windows.Forms.MenuItem();
			this.weergaveMenu = new System.Windows.Forms.MenuItem();
			this.tikfoutenItem = new System.Windows.Forms.MenuItem();
			this.streep = new System.Windows.Forms.MenuItem();
			this.genusItem = new System.Windows.Forms.MenuItem();
			this.frequentieItem = new System.Windows.Forms.MenuItem();
			this.streep4 = new System.Windows.Forms.MenuItem();
			this.voorgrondItem = new System.Windows.Forms.MenuItem();
			this.schermtaalMenu = new System.Windows.Forms.MenuItem();
			this.nlSchermtaalItem = new System.Windows.Forms.MenuItem();
			this.frSchermtaalItem = new System.Windows.Forms.MenuItem();
			this.enSchermtaalItem = new System.Windows.Forms.MenuItem();
			this.streep2 = new System.Windows.Forms.MenuItem();
			this.afsluitenItem = new System.Windows.Forms.MenuItem();
			this.bewerkenMenu = new System.Windows.Forms.MenuItem();
			this.invoerItem = new System.Windows.Forms.MenuItem();
			this.kopierenItem = new System.Windows.Forms.MenuItem();
			this.streep3 = new System.Windows.Forms.MenuItem();
			this.resetItem = new System.Windows.Forms.MenuItem();
			this.vertaalrichtingMenu = new System.Windows.Forms.MenuItem();
			this.omgekeerdItem = new System.Windows.Forms.MenuItem();
			this.streep6 = new System.Windows.Forms.MenuItem();
			this.nlFrItem = new System.Windows.Forms.MenuItem();
			this.nlEnItem = new System.Windows.Forms.MenuItem();
			this.nlDeItem = new System.Windows.Forms.MenuItem();
			this.nlItItem = new System.Windows.Forms.MenuItem();
			this.nlEsItem = new System.Windows.Forms.MenuItem();
			this.nlPtItem = new System.Windows.Forms.MenuItem();
			this.streep7 = new System.Windows.Forms.MenuItem();
			this.frNlItem = new System.Windows.Forms.MenuItem();
			this.enNlItem = new System.Windows.Forms.MenuItem();
			this.deNlItem = new System.Windows.Forms.MenuItem();
			this.itNlItem = new System.Windows.Forms.MenuItem();
			this.esNlItem = new System.Windows.Forms.MenuItem();
			this.ptNlItem = new System.Windows.Forms.MenuItem();
			this.helpMenu = new System.Windows.Forms.MenuItem();
			this.helpItem = new System.Windows.Forms.MenuItem();
			this.updateItem = new System.Windows.Forms.MenuItem();
			this.streepHelp = new System.Windows.Forms.MenuItem();
			this.infoItem = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.meldingenPaneel = new System.Windows.Forms.StatusBarPanel();
			this.selectieVeld = new System.Windows.Forms.ComboBox();
			this.invoerVeld = new System.Windows.Forms.TextBox();
			this.uitvoerVeld = new System.Windows.Forms.TextBox();
			this.taalPaneel = new System.Windows.Forms.Panel();
			this.verbergLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.meldingenPaneel)).BeginInit();
			this.taalPaneel.SuspendLayout();
			this.SuspendLayout();
			// 
			// omgekeerdKnop
			// 
			this.omgekeerdKnop.BackColor = System.Drawing.SystemColors.ControlDark;
			this.omgekeerdKnop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.omgekeerdKnop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.omgekeerdKnop.Location = new System.Drawing.Point(193, 16);
			this.omgekeerdKnop.Name = "omgekeerdKnop";
			this.omgekeerdKnop.Size = new System.Drawing.Size(24, 16);
			this.omgekeerdKnop.TabIndex = 5;
			this.omgekeerdKnop.Text = "<->";
			this.omgekeerdKnop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.omgekeerdKnop.Click += new System.EventHandler(this.omgekeerdKnop_Click);
			this.omgekeerdKnop.MouseEnter += new System.EventHandler(this.omgekeerdKnop_MouseEnter);
			// 
			// vertaalrichtingVeld
			// 
			this.vertaalrichtingVeld.BackColor = System.Drawing.Color.Transparent;
			this.vertaalrichtingVeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vertaalrichtingVeld.ForeColor = System.Drawing.Color.Black;
			this.vertaalrichtingVeld.Location = new System.Drawing.Point(33, 16);
			this.vertaalrichtingVeld.Name = "vertaalrichtingVeld";
			this.vertaalrichtingVeld.Size = new System.Drawing.Size(160, 16);
			this.vertaalrichtingVeld.TabIndex = 4;
			this.vertaalrichtingVeld.Text = "Nederlands -> Frans";
			this.vertaalrichtingVeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// okKnop
			// 
			this.okKnop.BackColor = System.Drawing.SystemColors.Control;
			this.okKnop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.okKnop.Location = new System.Drawing.Point(152, 32);
			this.okKnop.Name = "okKnop";
			this.okKnop.Size = new System.Drawing.Size(80, 20);
			this.okKnop.TabIndex = 1;
			this.okKnop.Text = "Opzoeken >>";
			this.okKnop.UseVisualStyleBackColor = false;
			this.okKnop.Click += new System.EventHandler(this.okKnop_Click);
			// 
			// menuBar
			// 
			this.menuBar.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.bestandMenu,
            this.bewerkenMenu,
            this.vertaalrichtingMenu,
            this.helpMenu});
			// 
			// bestandMenu
			// 
			this.bestandMenu.Index = 0;
			this.bestandMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.nieuwItem,
            this.importExportMenu,
            this.streep9,
            this.instellingenMenu,
            this.streep2,
            this.afsluitenItem});
			this.bestandMenu.Text = "Bestand";
			// 
			// nieuwItem
			// 
			this.nieuwItem.Index = 0;
			this.nieuwItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toevoegenItem});
			this.nieuwItem.Text = "Nieuw";
			// 
			// toevoegenItem
			// 
			this.toevoegenItem.Index = 0;
			this.toevoegenItem.Text = "Ingang toevoegen";
			this.toevoegenItem.Click += new System.EventHandler(this.toevoegenItem_Click);
			// 
			// importExportMenu
			// 
			this.importExportMenu.Index = 1;
			this.importExportMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exporterenItem,
            this.importerenItem});
			this.importExportMenu.Text = "Import / export";
			// 
			// exporterenItem
			// 
			this.exporterenItem.Index = 0;
			this.exporterenItem.Text = "Toevoegingen exporteren";
			this.exporterenItem.Click += new System.EventHandler(this.exporterenItem_Click);
			// 
			// importerenItem
			// 
			this.importerenItem.Index = 1;
			this.importerenItem.Text = "Lijst importeren";
			this.importerenItem.Click += new System.EventHandler(this.importerenItem_Click);
			// 
			// streep9
			// 
			this.streep9.Index = 2;
			this.streep9.Text = "-";
			// 
			// instellingenMenu
			// 
			this.instellingenMenu.Index = 3;
			this.instellingenMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.weergaveMenu,
            this.schermtaalMenu});
			this.instellingenMenu.Text = "Instellingen";
			// 
			// weergaveMenu
			// 
			this.weergaveMenu.Index = 0;
			this.weergaveMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.tikfoutenItem,
            this.streep,
            this.genusItem,
            this.frequentieItem,
            this.streep4,
            this.voorgrondItem});
			this.weergaveMenu.Text = "Voorkeuren";
			// 
			// tikfoutenItem
			// 
			this.tikfoutenItem.Index = 0;
			this.tikfoutenItem.Text = "Tikfouten detecteren";
			this.tikfoutenItem.Click += new System.EventHandler(this.tikfoutenItem_Click);
			// 
			// streep
			// 
			this.streep.Index = 1;
			this.streep.Text = "-";
			// 
			// genusItem
			// 
			this.genusItem.Checked = true;
			this.genusItem.Index = 2;
			this.genusItem.Text = "Genus weergeven";
			this.genusItem.Click += new System.EventHandler(this.genusItem_Click);
			// 
			// frequentieItem
			// 
			this.frequentieItem.Index = 3;
			this.frequentieItem.Text = "Frequentie weergeven";
			this.frequentieItem.Click += new System.EventHandler(this.frequentieItem_Click);
			// 
			// streep4
			// 
			this.streep4.Index = 4;
			this.streep4.Text = "-";
			// 
			// voorgrondItem
			// 
			this.voorgrondItem.Checked = true;
			this.voorgrondItem.Index = 5;
			this.voorgrondItem.Text = "Altijd op voorgrond";
			this.voorgrondItem.Click += new System.EventHandler(this.voorgrondItem_Click);
			// 
			// schermtaalMenu
			// 
			this.schermtaalMenu.Index = 1;
			this.schermtaalMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.nlSchermtaalItem,
            this.frSchermtaalItem,
            this.enSchermtaalItem});
			this.schermtaalMenu.Text = "Schermtaal";
			// 
			// nlSchermtaalItem
			// 
			this.nlSchermtaalItem.Checked = true;
			this.nlSchermtaalItem.Index = 0;
			this.nlSchermtaalItem.Text = "Nederlands";
			this.nlSchermtaalItem.Click += new System.EventHandler(this.nlSchermtaalItem_Click);
			// 
			// frSchermtaalItem
			// 
			this.frSchermtaalItem.Index = 1;
			this.frSchermtaalItem.Text = "Frans";
			this.frSchermtaalItem.Click += new System.EventHandler(this.frSchermtaalItem_Click);
			// 
			// enSchermtaalItem
			// 
			this.enSchermtaalItem.Index = 2;
			this.enSchermtaalItem.Text = "Engels";
			this.enSchermtaalItem.Click += new System.EventHandler(this.enSchermtaalItem_Click);
			// 
			// streep2
			// 
			this.streep2.Index = 4;
			this.streep2.Text = "-";
			// 
			// afsluitenItem
			// 
			this.afsluitenItem.Index = 5;
			this.afsluitenItem.Text = "Afsluiten";
			this.afsluitenItem.Click += new System.EventHandler(this.afsluitenItem_Click);
			// 
			// bewerkenMenu
			// 
			this.bewerkenMenu.Index = 1;
			this.bewerkenMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.invoerItem,
            this.kopierenItem,
            this.streep3,
            this.resetItem});
			this.bewerkenMenu.Text = "Bewerken";
			this.bewerkenMenu.Select += new System.EventHandler(this.bewerkenMenu_Select);
			// 
			// invoerItem
			// 
			this.invoerItem.Index = 0;
			this.invoerItem.Text = "Plak invoer uit klembord";
			this.invoerItem.Click += new System.EventHandler(this.invoerItem_Click);
			// 
			// kopierenItem
			// 
			this.kopierenItem.Index = 1;
			this.kopierenItem.Text = "Kopieer vertaling naar klembord";
			this.kopierenItem.Click += new System.EventHandler(this.kopierenItem_Click);
			// 
			// streep3
			// 
			this.streep3.Index = 2;
			this.streep3.Text = "-";
			// 
			// resetItem
			// 
			this.resetItem.Index = 3;
			this.resetItem.Text = "Alle velden leegmaken";
			this.resetItem.Click += new System.EventHandler(this.leegmakenItem_Click);
			// 
			// vertaalrichtingMenu
			// 
			this.vertaalrichtingMenu.Index = 2;
			this.vertaalrichtingMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.omgekeerdItem,
            this.streep6,
            this.nlFrItem,
            this.nlEnItem,
            this.nlDeItem,
            this.nlItItem,
            this.nlEsItem,
            this.nlPtItem,
            this.streep7,
            this.frNlItem,
            this.enNlItem,
            this.deNlItem,
            this.itNlItem,
            this.esNlItem,
            this.ptNlItem});
			this.vertaalrichtingMenu.Text = "Taalkeuze";
			// 
			// omgekeerdItem
			// 
			this.omgekeerdItem.Index = 0;
			this.omgekeerdItem.Text = "Omgekeerd";
			this.omgekeerdItem.Click += new System.EventHandler(this.omgekeerdKnop_Click);
			// 
			// streep6
			// 
			this.streep6.Index = 1;
			this.streep6.Text = "-";
			// 
			// nlFrItem
			// 
			this.nlFrItem.Checked = true;
			this.nlFrItem.Index = 2;
			this.nlFrItem.Text = "Nederlands - Frans";
			this.nlFrItem.Click += new System.EventHandler(this.nlFrItem_Click);
			// 
			// nlEnItem
			// 
			this.nlEnItem.Index = 3;
			this.nlEnItem.Text = "Nederlands - Engels";
			this.nlEnItem.Visible = false;
			this.nlEnItem.Click += new System.EventHandler(this.nlEnItem_Click);
			// 
			// nlDeItem
			// 
			this.nlDeItem.Index = 4;
			this.nlDeItem.Text = "Nederlands - Duits";
			this.nlDeItem.Visible = false;
			this.nlDeItem.Click += new System.EventHandler(this.nlDeItem_Click);
			// 
			// nlItItem
			// 
			this.nlItItem.Index = 5;
			this.nlItItem.Text = "Nederlands - Italiaans";
			this.nlItItem.Visible = false;
			this.nlItItem.Click += new System.EventHandler(this.nlItItem_Click);
			// 
			// nlEsItem
			// 
			this.nlEsItem.Index = 6;
			this.nlEsItem.Text = "Nederlands - Spaans";
			this.nlEsItem.Visible = false;
			this.nlEsItem.Click += new System.EventHandler(this.nlEsItem_Click);
			// 
			// nlPtItem
			// 
			this.nlPtItem.Index = 7;
			this.nlPtItem.Text = "Nederlands - Portugees";
			this.nlPtItem.Visible = false;
			this.nlPtItem.Click += new System.EventHandler(this.nlPtItem_Click);
			// 
			// streep7
			// 
			this.streep7.Index = 8;
			this.streep7.Text = "-";
			// 
			// frNlItem
			// 
			this.frNlItem.Index = 9;
			this.frNlItem.Text = "Frans - Nederlands";
			this.frNlItem.Click += new System.EventHandler(this.frNlItem_Click);
			// 
			// enNlItem
			// 
			this.enNlItem.Index = 10;
			this.enNlItem.Text = "Engels - Nederlands";
			this.enNlItem.Visible = false;
			this.enNlItem.Click += new System.EventHandler(this.enNlItem_Click);
			// 
			// deNlItem
			// 
			this.deNlItem.Index = 11;
			this.deNlItem.Text = "Duits - Nederlands";
			this.deNlItem.Visible = false;
			this.deNlItem.Click += new System.EventHandler(this.deNlItem_Click);
			// 
			// itNlItem
			// 
			this.itNlItem.Index = 12;
			this.itNlItem.Text = "Italiaans - Nederlands";
			this.itNlItem.Visible = false;
			this.itNlItem.Click += new System.EventHandler(this.itNlItem_Click);
			// 
			// esNlItem
			// 
			this.esNlItem.Index = 13;
			this.esNlItem.Text = "Spaans - Nederlands";
			this.esNlItem.Visible = false;
			this.esNlItem.Click += new System.EventHandler(this.esNlItem_Click);
			// 
			// ptNlItem
			// 
			this.ptNlItem.Index = 14;
			this.ptNlItem.Text = "Portugees - Nederlands";
			this.ptNlItem.Visible = false;
			this.ptNlItem.Click += new System.EventHandler(this.ptNlItem_Click);
			// 
			// helpMenu
			// 
			this.helpMenu.Index = 3;
			this.helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.helpItem,
            this.updateItem,
            this.streepHelp,
            this.infoItem});
			this.helpMenu.Text = "Help";
			// 
			// helpItem
			// 
			this.helpItem.Index = 0;
			this.helpItem.Text = "Help";
			this.helpItem.Click += new System.EventHandler(this.helpItem_Click);
			// 
			// updateItem
			// 
			this.updateItem.Index = 1;
			this.updateItem.Text = "Online update";
			this.updateItem.Click += new System.EventHandler(this.updateItem_Click);
			// 
			// streepHelp
			// 
			this.streepHelp.Index = 2;
			this.streepHelp.Text = "-";
			// 
			// infoItem
			// 
			this.infoItem.Index = 3;
			this.infoItem.Text = "Info";
			this.infoItem.Click += new System.EventHandler(this.infoItem_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 245);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.meldingenPaneel});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(241, 22);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 6;
			this.statusBar.Text = "statusBar";
			// 
			// meldingenPaneel
			// 
			this.meldingenPaneel.Name = "meldingenPaneel";
			this.meldingenPaneel.Width = 243;
			// 
			// selectieVeld
			// 
			this.selectieVeld.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(192)), ((byte)(255)));
			this.selectieVeld.Location = new System.Drawing.Point(8, 8);
			this.selectieVeld.Name = "selectieVeld";
			this.selectieVeld.Size = new System.Drawing.Size(224, 21);
			this.selectieVeld.TabIndex = 7;
			this.selectieVeld.Visible = false;
			this.selectieVeld.SelectedIndexChanged += new System.EventHandler(this.selectieVeld_SelectedIndexChanged);
			this.selectieVeld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.selectieVeld_KeyPress);
			// 
			// invoerVeld
			// 
			this.invoerVeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.invoerVeld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.invoerVeld.Location = new System.Drawing.Point(8, 8);
			this.invoerVeld.Name = "invoerVeld";
			this.invoerVeld.Size = new System.Drawing.Size(224, 20);
			this.invoerVeld.TabIndex = 0;
			this.invoerVeld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.invoerVeld_KeyPress);
			// 
			// uitvoerVeld
			// 
			this.uitvoerVeld.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.uitvoerVeld.Location = new System.Drawing.Point(8, 64);
			this.uitvoerVeld.Multiline = true;
			this.uitvoerVeld.Name = "uitvoerVeld";
			this.uitvoerVeld.Size = new System.Drawing.Size(232, 184);
			this.uitvoerVeld.TabIndex = 2;
			// 
			// taalPaneel
			// 
			this.taalPaneel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("taalPaneel.BackgroundImage")));
			this.taalPaneel.Controls.Add(this.vertaalrichtingVeld);
			this.taalPaneel.Controls.Add(this.omgekeerdKnop);
			this.taalPaneel.Location = new System.Drawing.Point(0, 248);
			this.taalPaneel.Name = "taalPaneel";
			this.taalPaneel.Size = new System.Drawing.Size(248, 40);
			this.taalPaneel.TabIndex = 13;
			// 
			// verbergLabel
			// 
			this.verbergLabel.BackColor = System.Drawing.Color.White;
			this.verbergLabel.Location = new System.Drawing.Point(0, 64);
			this.verbergLabel.Name = "verbergLabel";
			this.verbergLabel.Size = new System.Drawing.Size(249, 184);
			this.verbergLabel.TabIndex = 14;
			// 
			// HoofdScherm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(241, 267);
			this.Controls.Add(this.uitvoerVeld);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.taalPaneel);
			this.Controls.Add(this.okKnop);
			this.Controls.Add(this.invoerVeld);
			this.Controls.Add(this.selectieVeld);
			this.Controls.Add(this.verbergLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.menuBar;
			this.Name = "HoofdScherm";
			this.Text = "Woordenboek NL - FR";
			this.TopMost = true;
			this.SizeChanged += new System.EventHandler(this.HoofdScherm_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.meldingenPaneel)).EndInit();
			this.taalPaneel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Windows Forms and the Clipboard calls in this class need a single-threaded apartment.
		/// </summary>
		[STAThread]
		private static void Main(string[] args) {
			// GetLength(0) on a one-dimensional array is its element count.
			int aantalArgumenten = args.GetLength(0);
			string brontaal = "xx";
			string doeltaal = "yy";

			// Only exactly two arguments are used. With one or three, brontaal stays "xx" and the
			// constructor falls back to the registry.
			if(aantalArgumenten == 2) {
				brontaal = args[0];
				doeltaal = args[1];
			}

			Application.Run(new HoofdScherm(brontaal, doeltaal));
		}

		/// <summary>
		/// This form is the one passed to Application.Run, so closing it ends the message loop and
		/// the program.
		/// </summary>
		private void afsluitenItem_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Reads the word from the visible field, expands wildcards into a candidate list when
		/// needed, then shows Opzoeker's output. Empty input or an empty result produces a status
		/// message in the current screen language.
		/// </summary>
		private void ZoekOp() {
			string invoer = invoerVeld.Text;

			// In list mode, the dropdown's current text is the word to look up.
			if(lijstWeergeven) {
				invoer = selectieVeld.Text;
			}

			if(invoer.Length > 0) {
				Opzoeker opzoeker = new Opzoeker(brontaal, doeltaal, schermtaal);

				// Test of er wildcards in de ingang staan
		
				if(opzoeker.BevatWildcards(invoer)) {
					// aantalGevonden is only ever set to 2, meaning "more than one match".
					// Example: a list of "huis", "huisje", "" gives two dropdown items. A list of
					// "huis", "" puts "huis" in the input box instead. If the first entry is
					// empty, the input is left unchanged.
					int aantalGevonden = 0;
					WildcardVertaler wildcardVertaler = new WildcardVertaler(invoer, brontaal, schermtaal);
					string[] lijst = wildcardVertaler.GetAlleIngangen(doeltaal);
					// The returned array is read up to its first empty string, so that terminator
					// has to be present; with a single match, the list must have at least two
					// entries.
					if(lijst[0] != "") {
						invoer = lijst[0];
						if(lijst[1] == "") {
							invoerVeld.Text = invoer;
							Verberg();
						}
						else {
							aantalGevonden = 2;
						}
					}

					if(aantalGevonden > 1) {
						lijstWeergeven = true;
						selectieVeld.Visible = true;
						invoerVeld.Visible = false;
						selectieVeld.Items.Clear();

						// Copies entries until the empty terminator.
						for(int i = 0; lijst[i] != ""; i++) {
							selectieVeld.Items.Add(lijst[i]);
						}
						
						// Setting SelectedIndex raises SelectedIndexChanged, which calls Verberg
						// and then ZoekOp again. With initModus true, Verberg keeps list mode, and
						// the nested ZoekOp looks up the first match while the dropdown stays up.
						initModus = true;
						selectieVeld.SelectedIndex = 0;
						initModus = false;
						// Written after the nested lookup so that it replaces whatever that lookup
						// left in the status bar.
						string bericht = "Meerdere zoekresultaten";
						if(schermtaal == "fr") {
							bericht = "Plusieurs résultats de recherche";
						}
						if(schermtaal == "en") {
							bericht = "Multiple search results";
						}
						meldingenPaneel.Text = bericht;
					}
				}
				else {
					// A plain word ends list mode, copying any dropdown text into the input box.
					Verberg();
				}

				// In the wildcard case invoer now holds the first match, so the output shown is
				// for that match.
				string uitvoer = opzoeker.GetUitvoer(invoer, frequentieWeergeven, genusWeergeven);
				uitvoerVeld.Text = uitvoer; 

				// An empty result is reported with the searched text quoted.
				if(uitvoer == "") {
					string bericht = "Niets gevonden voor \"" + invoer + "\" (sorry)";
					if(schermtaal == "fr") {
						bericht = "Rien trouvé pour \"" + invoer + "\" (désolé)";
					}
					if(schermtaal == "en") {
						bericht = "Nothing found for \"" + invoer + "\" (sorry)";
					}

					meldingenPaneel.Text = bericht;
				}
				else if(!lijstWeergeven) {
					meldingenPaneel.Text = "";
				}
			}
			else {
				// Empty input also clears the previous result.
				string bericht = "Geef een woord in";
				if(schermtaal == "fr") {
					bericht = "Entrez un mot";
				}
				if(schermtaal == "en") {
					bericht = "Enter a word";
				}

				meldingenPaneel.Text = bericht;
				uitvoerVeld.Text = "";
			}
		}

		private void okKnop_Click(object sender, System.EventArgs e) {
			ZoekOp();
		}

		/// <summary>
		/// Repeats the lookup after a display option changes, but only when the input box has text;
		/// otherwise the output is left as it is.
		/// </summary>
		private void Vernieuw() {
			if(invoerVeld.Text.Length > 0) {
				ZoekOp();
			}
		}

		private void afsluitenItem_Click_1(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Labelgever's array supplies the message body at index 0 and the caption at index 1.
		/// </summary>
		private void infoItem_Click(object sender, System.EventArgs e) {
			string[] info = new Labelgever(schermtaal).GetInfo();
			MessageBox.Show(this, info[0], info[1], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Character 13 is the Enter key. Setting Handled stops the text box from processing the
		/// key any further.
		/// </summary>
		private void invoerVeld_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if(e.KeyChar == 13) {
				ZoekOp();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Any key typed in the dropdown first returns to the input box, carrying the dropdown's
		/// current text across.
		/// </summary>
		private void selectieVeld_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			Verberg();		// Knop op invoermodus

			if(e.KeyChar == 13) {
				ZoekOp();
				e.Handled = true;
			}
		}

		private void sluitenVakje_Click(object sender, System.EventArgs e) {
			this.Close();		
		}

		/// <summary>
		/// Starts a drag-and-drop operation that carries the window title string and allows every
		/// drop effect.
		/// </summary>
		private void HoofdScherm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            DoDragDrop(Text, DragDropEffects.All);		
		}

		/// <summary>
		/// Builds the direction label through Labelgever, and the title from a localized word plus
		/// the upper-cased codes; for example, schermtaal "en" with fr to nl gives "Dictionary FR -
		/// NL". It unchecks all twelve pair items and checks the one that matches, so a pair
		/// outside this set leaves none checked.
		/// </summary>
		private void VerversWeergave() {
			string vertaalrichting = new Labelgever(schermtaal).GetTaalVoluit(brontaal, doeltaal);
			vertaalrichtingVeld.Text = vertaalrichting;
			string titel = "Woordenboek ";
			if(schermtaal == "fr") {
				titel = "Dictionnaire ";
			}
			if(schermtaal == "en") {
				titel = "Dictionary ";
			}
			titel = titel + brontaal.ToUpper() + " - " + doeltaal.ToUpper();
			this.Text = titel;
			nlFrItem.Checked = false;
			nlEnItem.Checked = false;
			nlDeItem.Checked = false;
			nlItItem.Checked = false;
			nlEsItem.Checked = false;
			nlPtItem.Checked = false;
			frNlItem.Checked = false;
			enNlItem.Checked = false;
			deNlItem.Checked = false;
			itNlItem.Checked = false;
			esNlItem.Checked = false;
			ptNlItem.Checked = false;

			if(brontaal == "nl" && doeltaal == "fr") {
				nlFrItem.Checked = true;
			}
			if(brontaal == "nl" && doeltaal == "en") {
				nlEnItem.Checked = true;
			}
			if(brontaal == "nl" && doeltaal == "de") {
				nlDeItem.Checked = true;
			}
			if(brontaal == "nl" && doeltaal == "it") {
				nlItItem.Checked = true;
			}
			if(brontaal == "nl" && doeltaal == "es") {
				nlEsItem.Checked = true;
			}
			if(brontaal == "nl" && doeltaal == "pt") {
				nlPtItem.Checked = true;
			}
			if(brontaal == "fr" && doeltaal == "nl") {
				frNlItem.Checked = true;
			}
			if(brontaal == "en" && doeltaal == "nl") {
				enNlItem.Checked = true;
			}
			if(brontaal == "de" && doeltaal == "nl") {
				deNlItem.Checked = true;
			}
			if(brontaal == "it" && doeltaal == "nl") {
				itNlItem.Checked = true;
			}
			if(brontaal == "es" && doeltaal == "nl") {
				esNlItem.Checked = true;
			}
			if(brontaal == "pt" && doeltaal == "nl") {
				ptNlItem.Checked = true;
			}

			// Saving here means every path that changes the pair, including the constructor,
			// KeerOm, SetTaalkeuze and SetSchermtaal, persists it.
			Register register = new Register();
			register.BewaarInstelling("brontaal", brontaal);
			register.BewaarInstelling("doeltaal", doeltaal);			
		}

		/// <summary>
		/// Swaps the codes through a temporary, for example nl/fr to fr/nl, which checks frNlItem.
		/// The current output is not looked up again.
		/// </summary>
		private void KeerOm() {
			string tijdelijk = brontaal;
			brontaal = doeltaal;
			doeltaal = tijdelijk;
			VerversWeergave();
		}

		private void omgekeerdKnop_Click(object sender, System.EventArgs e) {
			KeerOm();
		}

		/// <summary>
		/// Flips the setting, the check mark and TopMost together, then saves it as "True" or
		/// "False", the form the constructor expects.
		/// </summary>
		private void voorgrondItem_Click(object sender, System.EventArgs e) {

			if(voorgrond == true) {
				voorgrond = false;
				voorgrondItem.Checked = false;
				this.TopMost = false;
			}
			else {
				voorgrond = true;
				voorgrondItem.Checked = true;
				this.TopMost = true;
			}

			Register register = new Register();
			register.BewaarInstelling("voorgrond", voorgrond.ToString());
		}

		/// <summary>
		/// selectieVeld is cleared before Verberg copies its text into invoerVeld, so leaving list
		/// mode here leaves the input box empty.
		/// </summary>
		private void leegmakenItem_Click(object sender, System.EventArgs e) {
			invoerVeld.Text = "";
			uitvoerVeld.Text = "";
			selectieVeld.Text = "";
			meldingenPaneel.Text = "";		
			Verberg();
		}

		/// <summary>
		/// Shows a hand cursor because this label works as a button.
		/// </summary>
		private void omgekeerdKnop_MouseEnter(object sender, System.EventArgs e) {
			omgekeerdKnop.Cursor = Cursors.Hand;
		}

		private void omgekeerdItem_Click(object sender, System.EventArgs e) {
			KeerOm();		
		}

		/// <summary>
		/// Toggles the flag and check mark, saves it, and refreshes the output so it uses the new
		/// setting.
		/// </summary>
		private void frequentieItem_Click(object sender, System.EventArgs e) {
			if(frequentieWeergeven) {
				frequentieWeergeven = false;
				frequentieItem.Checked = false;
			}
			else {
				frequentieWeergeven = true;
				frequentieItem.Checked = true;
			}

			Register register = new Register();
			register.BewaarInstelling("frequentieWeergeven", frequentieWeergeven.ToString());
			Vernieuw();	
		}

		/// <summary>
		/// Same toggle, save and refresh pattern as frequentieItem_Click, for the gender display.
		/// </summary>
		private void genusItem_Click(object sender, System.EventArgs e) {
			if(genusWeergeven) {
				genusWeergeven = false;
				genusItem.Checked = false;
			}
			else {
				genusWeergeven = true;
				genusItem.Checked = true;
			}

			Register register = new Register();
			register.BewaarInstelling("genusWeergeven", genusWeergeven.ToString());
			Vernieuw();			
		}

		/// <summary>
		/// The parameter hides the field. VerversWeergave, called at the end, reads the field, so
		/// callers set the field first. An unknown code changes no text but is still saved.
		/// </summary>
		private void SetSchermtaal(string schermtaal) {
			Register register = new Register();
			string path = register.GetPath();
			
			if(schermtaal == "nl") {
				bestandMenu.Text = "Bestand";
				helpMenu.Text = "Help";
				nieuwItem.Text = "Nieuw";
				toevoegenItem.Text = "Ingang toevoegen";
				bewerkenMenu.Text = "Bewerken";
				importExportMenu.Text = "Import / export";
				exporterenItem.Text = "Toevoegingen exporteren";
				importerenItem.Text = "Lijst importeren";
				tikfoutenItem.Text = "Tikfouten detecteren";
				instellingenMenu.Text = "Instellingen";
				updateItem.Text = "Online update";
				vertaalrichtingMenu.Text = "Taalkeuze";
				nlFrItem.Text = "Nederlands - Frans";
				nlEnItem.Text = "Nederlands - Engels";
				nlDeItem.Text = "Nederlands - Duits";
				nlItItem.Text = "Nederlands - Italiaans";
				nlEsItem.Text = "Nederlands - Spaans";
				nlPtItem.Text = "Nederlands - Portugees";
				frNlItem.Text = "Frans - Nederlands";
				enNlItem.Text = "Engels - Nederlands";
				deNlItem.Text = "Duits - Nederlands";
				itNlItem.Text = "Italiaans - Nederlands";
				esNlItem.Text = "Spaans - Nederlands";
				ptNlItem.Text = "Portugees - Nederlands";
				omgekeerdItem.Text = "Omgekeerd";
				afsluitenItem.Text = "Afsluiten";
				invoerItem.Text = "Plak invoer uit klembord";
				kopierenItem.Text = "Kopieer vertaling naar klembord";
				resetItem.Text = "Alle velden leegmaken";
				schermtaalMenu.Text = "Schermtaal";
				weergaveMenu.Text = "Voorkeuren";
				nlSchermtaalItem.Text = "Nederlands";
				frSchermtaalItem.Text = "Frans";
				enSchermtaalItem.Text = "Engels";
				genusItem.Text = "Genus weergeven";
				frequentieItem.Text = "Frequentie weergeven";
				voorgrondItem.Text = "Altijd op voorgrond";

				helpItem.Text = "Help";
				infoItem.Text = "Info";
				okKnop.Text = "Opzoeken >>";

				// The three screen-language items behave like radio buttons: exactly one is
				// checked for a known code.
				nlSchermtaalItem.Checked = true;
				frSchermtaalItem.Checked = false;
				enSchermtaalItem.Checked = false;
			}

			if(schermtaal == "fr") {
				updateItem.Text = "Mise à jour en ligne";
				bestandMenu.Text = "Fichier";
				bewerkenMenu.Text = "Edition";
				helpMenu.Text = "?";
				vertaalrichtingMenu.Text = "Langue";
				nieuwItem.Text = "Nouveau";
				toevoegenItem.Text = "Ajouter entrée";
				importExportMenu.Text = "Importation / exportation";
				exporterenItem.Text = "Exporter modifications";
				importerenItem.Text = "Importer liste";
				tikfoutenItem.Text = "Détecter erreurs de frappe";
				instellingenMenu.Text = "Paramètres";
				nlEnItem.Text = "Néerlandais - Anglais";
				nlDeItem.Text = "Néerlandais - Allemand";
				nlItItem.Text = "Néerlandais - Italien";
				nlEsItem.Text = "Néerlandais - Espagnol";
				nlPtItem.Text = "Néerlandais - Portugais";
				enNlItem.Text = "Angais - Néerlandais";
				deNlItem.Text = "Allemand - Néerlandais";
				itNlItem.Text = "Italien - Néerlandais";
				esNlItem.Text = "Espagnol - Néerlandais";
				ptNlItem.Text = "Portugais - Néerlandais";
				nlFrItem.Text = "Néerlandais - Français";
				frNlItem.Text = "Français - Néerlandais";
				omgekeerdItem.Text = "Inverse";
				afsluitenItem.Text = "Fermer";
				weergaveMenu.Text = "Préférences";
				invoerItem.Text = "Coller à partir du presse-papiers";
				kopierenItem.Text = "Copier vers presse-papiers";
				resetItem.Text = "Vider tous les champs";
				schermtaalMenu.Text = "Langue écran";
				nlSchermtaalItem.Text = "Néerlandais";
				frSchermtaalItem.Text = "Français";
				enSchermtaalItem.Text = "Anglais";
				genusItem.Text = "Afficher genre";
				frequentieItem.Text = "Afficher fréquence";
				voorgrondItem.Text = "Toujours devant";

				helpItem.Text = "Aide";
				infoItem.Text = "A propos";
				okKnop.Text = "Recherche >>";

				nlSchermtaalItem.Checked = false;
				frSchermtaalItem.Checked = true;
				enSchermtaalItem.Checked = false;
			}

			if(schermtaal == "en") {
				updateItem.Text = "On line update";
				bestandMenu.Text = "File";
				bewerkenMenu.Text = "Edit";
				helpMenu.Text = "Help";
				vertaalrichtingMenu.Text = "Language";
				nieuwItem.Text = "New";
				toevoegenItem.Text = "Add entry";
				importExportMenu.Text = "Import / export";
				exporterenItem.Text = "Export modifications";
				importerenItem.Text = "Import list";
				tikfoutenItem.Text = "Detect errors";
				instellingenMenu.Text = "Settings";
				nlEnItem.Text = "Dutch - English";
				nlDeItem.Text = "Dutch - German";
				nlItItem.Text = "Dutch - Italian";
				nlEsItem.Text = "Dutch - Spanish";
				nlPtItem.Text = "Dutch - Portughese";
				enNlItem.Text = "English - Dutch";
				deNlItem.Text = "German - Dutch";
				itNlItem.Text = "Italian - Dutch";
				esNlItem.Text = "Spanish - Dutch";
				ptNlItem.Text = "Portughese - Dutch";
				nlFrItem.Text = "Dutch - French";
				frNlItem.Text = "French - Dutch";
				omgekeerdItem.Text = "Switch";
				afsluitenItem.Text = "Close";
				invoerItem.Text = "Paste input from clipboard";
				kopierenItem.Text = "Copy translation to clipboard";
				resetItem.Text = "Empty all fields";
				schermtaalMenu.Text = "Screen language";
				weergaveMenu.Text = "Settings";
				weergaveMenu.Text = "Preferences";
				nlSchermtaalItem.Text = "Dutch";
				frSchermtaalItem.Text = "French";
				enSchermtaalItem.Text = "English";
				genusItem.Text = "Show gender";
				frequentieItem.Text = "Show frequency";
				voorgrondItem.Text = "Always on top";

				helpItem.Text = "Help";
				infoItem.Text = "About";
				okKnop.Text = "Look up >>";

				nlSchermtaalItem.Checked = false;
				frSchermtaalItem.Checked = false;
				enSchermtaalItem.Checked = true;
			}

			// Runs after the relabelling so the title and direction label use the new screen
			// language.
			VerversWeergave();
			register.BewaarInstelling("schermtaal", schermtaal);
		}

		private void nlSchermtaalItem_Click(object sender, System.EventArgs e) {
			// The field is set before SetSchermtaal because VerversWeergave reads the field, not
			// the parameter. The guard skips work when the language is already active.
			if(schermtaal != "nl") {
				schermtaal = "nl";
				SetSchermtaal("nl");
			}
		}

		private void frSchermtaalItem_Click(object sender, System.EventArgs e) {
			if(schermtaal != "fr") {
				schermtaal = "fr";
				SetSchermtaal("fr");
			}		
		}

		private void enSchermtaalItem_Click(object sender, System.EventArgs e) {
			if(schermtaal != "en") {
				schermtaal = "en";
				SetSchermtaal("en");
			}		
		}

		/// <summary>
		/// When the user picks an entry, Verberg copies it into the input box and leaves list mode,
		/// so ZoekOp then looks up that entry. It also fires during ZoekOp's own selection, where
		/// initModus keeps list mode.
		/// </summary>
		private void selectieVeld_SelectedIndexChanged(object sender, System.EventArgs e) {
			Verberg();		
			ZoekOp();
		}

		/// <summary>
		/// Acts only in list mode outside the initial selection. It swaps the dropdown for the
		/// input box and carries the selected text across.
		/// </summary>
		private void Verberg() {
			if(lijstWeergeven == true && initModus == false) {
				string tekst = selectieVeld.Text;
				selectieVeld.Visible = false;
				invoerVeld.Visible = true;
				invoerVeld.Text = tekst;
		 		lijstWeergeven = false;
			}		
		}

		private void helpItem_Click(object sender, System.EventArgs e) {
			new Helpfunctie(schermtaal, this).Toon();
		}

		/// <summary>
		/// Passing true to SetDataObject keeps the text on the clipboard after the program exits.
		/// </summary>
		private void kopierenItem_Click(object sender, System.EventArgs e) {
			Clipboard.SetDataObject(uitvoerVeld.Text, true);
		}

		/// <summary>
		/// Guarded by ContainsText, so the clipboard data read here is present as text.
		/// </summary>
		private void invoerItem_Click(object sender, System.EventArgs e) {
			if(Clipboard.ContainsText()) {
				invoerVeld.Text = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
			}
		}

		/// <summary>
		/// Runs when the Edit menu is selected. Paste is enabled only when the clipboard holds
		/// text, and copy only when there is output to copy.
		/// </summary>
		private void bewerkenMenu_Select(object sender, System.EventArgs e) {
			if(Clipboard.ContainsText()) {
				invoerItem.Enabled = true;
			}
			else {
				invoerItem.Enabled = false;
			}

			if(uitvoerVeld.Text.Length > 0) {
				kopierenItem.Enabled = true;
			}
			else {
				kopierenItem.Enabled = false;
			}
		}

		/// <summary>
		/// Opens the add-entry window without blocking this one, prefilled with the current input,
		/// the language pair, the screen language and the foreground setting.
		/// </summary>
		private void toevoegenItem_Click(object sender, System.EventArgs e) {
			string waarde = invoerVeld.Text;
			new ToevoegScherm(brontaal, doeltaal, schermtaal, voorgrond, waarde).Show();
		}

		/// <summary>
		/// Toggles the flag and check mark and saves it; no lookup is repeated.
		/// </summary>
		private void tikfoutenItem_Click(object sender, System.EventArgs e) {
			if(tikfouten) {
				tikfouten = false;
				tikfoutenItem.Checked = false;
			}
			else {
				tikfouten = true;
				tikfoutenItem.Checked = true;
			}

			Register register = new Register();
			register.BewaarInstelling("tikfouten", tikfouten.ToString());
		}

		/// <summary>
		/// The parameters hide the fields, so this. is needed. VerversWeergave then updates the
		/// check marks and saves the pair.
		/// </summary>
		private void SetTaalkeuze(string brontaal, string doeltaal) {
			this.brontaal = brontaal;
			this.doeltaal = doeltaal;
			VerversWeergave();
		}

		private void nlFrItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("nl", "fr");
		}

		private void frNlItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("fr", "nl");
		}

		private void nlEnItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("nl", "en");
		}

		private void nlDeItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("nl", "de");		
		}

		private void nlItItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("nl", "it");		
		}

		private void nlEsItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("nl", "es");	
		}

		private void nlPtItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("nl", "pt");	
		}

		private void enNlItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("en", "nl");	
		}

		private void deNlItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("de", "nl");	
		}

		private void itNlItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("it", "nl");	
		}

		private void esNlItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("es", "nl");	
		}

		private void ptNlItem_Click(object sender, System.EventArgs e) {
			SetTaalkeuze("pt", "nl");		
		}

		/// <summary>
		/// Exports for the current language pair; Backupmodule gets the screen language for its own
		/// texts.
		/// </summary>
		private void exporterenItem_Click(object sender, System.EventArgs e) {
			new Backupmodule(schermtaal).Exporteer(brontaal, doeltaal);
		}

		private void importerenItem_Click(object sender, System.EventArgs e) {
			new Backupmodule(schermtaal).Importeer();
		}

		// Handlers

		private void HoofdScherm_SizeChanged(object sender, System.EventArgs e) {
			// Bepaal de nieuwe afmetingen

			int breedte = this.Width;
			// Uses the window's outer size. For example, width 257 and height 320 give an output
			// field of 239 by 152, an input width of 232, the lookup button at x 160 and the
			// language panel at y 216.
			int hoogte = this.Height;

			meldingenPaneel.Width = breedte;

			int nieuweBreedteUitvoerVeld = breedte - 18;
			// The output field and the white verbergLabel behind it share the same height.
			int nieuweHoogteUitvoerVeld = hoogte - 168;

			uitvoerVeld.Width = nieuweBreedteUitvoerVeld;
			uitvoerVeld.Height = nieuweHoogteUitvoerVeld;
			verbergLabel.Height = nieuweHoogteUitvoerVeld;

			// Breedte verbergLabel
			verbergLabel.Width = breedte;
			int nieuweBreedteInvoerVeld = breedte - 25;
			invoerVeld.Width = nieuweBreedteInvoerVeld;
			selectieVeld.Width = nieuweBreedteInvoerVeld;

			// Opzoeketiket
			int nieuweX = breedte - 97;
			int nieuweY = 32;
			okKnop.Location = new Point(nieuweX, nieuweY); 

			// Taalkeuze
			int nieuwX = 0;
			int nieuwY = hoogte - 104;
			taalPaneel.Location = new Point(nieuwX, nieuwY);
			taalPaneel.Width = breedte;
			// 184 is the 160-wide direction label plus the 24-wide swap button, so this centres
			// the pair. The division is between integers: width 257 gives 73 / 2 = 36 before
			// Ceiling is applied.
			double nieuweX2 = (breedte - 184) / 2;
			int lblX = (int)System.Math.Ceiling(nieuweX2);
			int lblY = 16;
			vertaalrichtingVeld.Location = new Point(lblX, lblY);
			// Places the swap button directly after the 160-wide label.
			int btnX = lblX + 160;
			int btnY = 16;
			omgekeerdKnop.Location = new Point(btnX, btnY);
		}

		/// <summary>
		/// Hands a web address to Help.ShowHelp, which opens it outside the application.
		/// </summary>
		private void updateItem_Click(object sender, System.EventArgs e) {
			Help.ShowHelp(this, "http://updates.example");
		}

		/// <summary>
		/// Opens the help page index.html through Helpfunctie, passing true as its second argument.
		/// </summary>
		private void zoekenItem_Click(object sender, System.EventArgs e) {
			new Helpfunctie(schermtaal, this).Toon("index.html", true);
		}
	}
}
