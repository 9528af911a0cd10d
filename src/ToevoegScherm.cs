/*
 * A Windows Forms window for adding or replacing one dictionary entry, which is a headword with
 * its translations, for a chosen source and target language. The constructor takes the language
 * pair, the interface language, a topmost flag and an optional prefilled word. SetSchermtaal
 * relabels the controls and then calls VerversWeergave. Every change of language pair (menu items,
 * KeerOm) updates the shared brontaal and doeltaal fields and ends in VerversWeergave.
 * VerversWeergave redraws the direction label, the title and the menu checks, and stores the pair
 * through Register. Saving runs through Opslaan, which checks the input, asks Opzoeker about
 * duplicates, writes with Wegschrijver and then clears the fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

namespace Woordenboek
{
	/// <summary>
	/// The fields brontaal, doeltaal and schermtaal hold all of the window's state; the handlers
	/// read them at the moment they run.
	/// </summary>
	public class ToevoegScherm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox invoerVeld;
		private System.Windows.Forms.TextBox uitvoerVeld;
		private System.Windows.Forms.Label ingangLabel;
		private System.Windows.Forms.Label vertalingenLabel;
		private System.Windows.Forms.MainMenu menuBar;
		private System.Windows.Forms.MenuItem bestandMenu;
		private System.Windows.Forms.MenuItem sluitenItem;
		private System.Windows.Forms.MenuItem opslaanItem;
		private System.Windows.Forms.MenuItem taalkeuzeMenu;
		private System.Windows.Forms.MenuItem helpMenu;
		private System.Windows.Forms.MenuItem helpItem;
		private System.Windows.Forms.MenuItem infoItem;
		private System.Windows.Forms.MenuItem streepHelp;
		private System.Windows.Forms.MenuItem streepBestand;
		private System.Windows.Forms.MenuItem bewerkenMenu;
		private System.Windows.Forms.MenuItem omgekeerdItem;
		private System.Windows.Forms.MenuItem streepTaalkeuze;
		private System.Windows.Forms.MenuItem nlFrItem;
		private System.Windows.Forms.MenuItem nlEnItem;
		private System.Windows.Forms.MenuItem nlDeItem;
		private System.Windows.Forms.MenuItem nlItItem;
		private System.Windows.Forms.MenuItem nlEsItem;
		private System.Windows.Forms.MenuItem nlPtItem;
		private System.Windows.Forms.MenuItem streepTaalkeuze2;
		private System.Windows.Forms.MenuItem frNlItem;
		private System.Windows.Forms.MenuItem enNlItem;
		private System.Windows.Forms.MenuItem deNlItem;
		private System.Windows.Forms.MenuItem itNlItem;
		private System.Windows.Forms.MenuItem esNlItem;
		private System.Windows.Forms.MenuItem ptNlItem;
		private System.Windows.Forms.Button opslaanKnop;
		private System.Windows.Forms.MenuItem resetItem;
		private System.Windows.Forms.Button helpKnop;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel meldingenPaneel;
		private System.Windows.Forms.Label taalLabel;
		private System.Windows.Forms.Label vertaalrichtingVeld;
		/// <summary>
		/// This Label acts as the swap button: its Click runs KeerOm, and MouseEnter gives it a
		/// hand cursor.
		/// </summary>
		private System.Windows.Forms.Label omgekeerdKnop;
		private System.ComponentModel.Container components = null;

		/* Taalinstelling in het begin */
		private string schermtaal = "nl"; 
		/// <summary>
		/// These defaults are always overwritten by the constructor, so they only describe the
		/// layout the designer code starts with.
		/// </summary>
		private string brontaal = "nl";
		private string doeltaal = "fr";

		public ToevoegScherm(string brontaal, string doeltaal, string schermtaal, bool voorgrond, string invoer)
		{
			// This must run first, because the assignments below write into controls it creates.
			InitializeComponent();
			this.brontaal = brontaal;
			this.doeltaal = doeltaal;
			this.schermtaal = schermtaal;
			// Overrides the designer's TopMost = true, so the caller decides whether the window
			// stays in front.
			TopMost = voorgrond;
			invoerVeld.Text = invoer;
			// Also for "nl": this refreshes the title, the direction label and the menu checks.
			SetSchermtaal(schermtaal);
		}

		protected override void Dispose( bool disposing )
		{
			// Only the managed components are disposed explicitly; the base class disposes the
			// controls.
			if( disposing ) { if (components != null) { components.Dispose(); } }
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer layout: only the NL-FR and FR-NL pairs are visible in the language menu, and
		/// NL-FR starts checked. The other ten items exist so that VerversWeergave can still tick
		/// them when the window is opened with another pair.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager res = new ResourceManager(typeof(ToevoegScherm));
			this.invoerVeld = new System.Windows.Forms.TextBox();
			this.uitvoerVeld = new System.Windows.Forms.TextBox();
			this.ingangLabel = new System.Windows.Forms.Label();
			this.vertalingenLabel = new System.Windows.Forms.Label();
			this.menuBar = new System.Windows.Forms.MainMenu();
			this.bestandMenu = new System.Windows.Forms.MenuItem();
			this.opslaanItem = new System.Windows.Forms.MenuItem();
			this.streepBestand = new System.Windows.Forms.MenuItem();
			this.sluitenItem = new System.Windows.Forms.MenuItem();
			this.bewerkenMenu = new System.Windows.Forms.MenuItem();
			this.resetItem = new System.Windows.Forms.MenuItem();
			this.taalkeuzeMenu = new System.Windows.Forms.MenuItem();
			this.omgekeerdItem = new System.Windows.Forms.MenuItem();
			this.streepTaalkeuze = new System.Windows.Forms.MenuItem();
			this.nlFrItem = new System.Windows.Forms.MenuItem();
			this.nlEnItem = new System.Windows.Forms.MenuItem();
			this.nlDeItem = new System.Windows.Forms.MenuItem();
			this.nlItItem = new System.Windows.Forms.MenuItem();
			this.nlEsItem = new System.Windows.Forms.MenuItem();
			this.nlPtItem = new System.Windows.Forms.MenuItem();
			this.streepTaalkeuze2 = new System.Windows.Forms.MenuItem();
			this.frNlItem = new System.Windows.Forms.MenuItem();
			this.enNlItem = new System.Windows.Forms.MenuItem();
			this.deNlItem = new System.Windows.Forms.MenuItem();
			this.itNlItem = new System.Windows.Forms.MenuItem();
			this.esNlItem = new System.Windows.Forms.MenuItem();
			this.ptNlItem = new System.Windows.Forms.MenuItem();
			this.helpMenu = new System.Windows.Forms.MenuItem();
			this.helpItem = new System.Windows.Forms.MenuItem();
			this.streepHelp = new System.Windows.Forms.MenuItem();
			this.infoItem = new System.Windows.Forms.MenuItem();
			this.opslaanKnop = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.meldingenPaneel = new System.Windows.Forms.StatusBarPanel();
			this.helpKnop = new System.Windows.Forms.Button();
			this.taalLabel = new System.Windows.Forms.Label();
			this.vertaalrichtingVeld = new System.Windows.Forms.Label();
			this.omgekeerdKnop = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.meldingenPaneel)).BeginInit();
			this.SuspendLayout();
			// 
			// invoerVeld
			// 
			this.invoerVeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.invoerVeld.Location = new System.Drawing.Point(96, 8);
			this.invoerVeld.Name = "invoerVeld";
			this.invoerVeld.Size = new System.Drawing.Size(184, 20);
			this.invoerVeld.TabIndex = 0;
			this.invoerVeld.Text = "";
			// 
			// uitvoerVeld
			// 
			this.uitvoerVeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.uitvoerVeld.Location = new System.Drawing.Point(96, 32);
			this.uitvoerVeld.Multiline = true;
			this.uitvoerVeld.Name = "uitvoerVeld";
			this.uitvoerVeld.Size = new System.Drawing.Size(184, 72);
			this.uitvoerVeld.TabIndex = 1;
			this.uitvoerVeld.Text = "";
			// 
			// ingangLabel
			// 
			this.ingangLabel.Location = new System.Drawing.Point(8, 8);
			this.ingangLabel.Name = "ingangLabel";
			this.ingangLabel.Size = new System.Drawing.Size(80, 24);
			this.ingangLabel.TabIndex = 2;
			this.ingangLabel.Text = "Ingang:";
			// 
			// vertalingenLabel
			// 
			this.vertalingenLabel.Location = new System.Drawing.Point(8, 32);
			this.vertalingenLabel.Name = "vertalingenLabel";
			this.vertalingenLabel.Size = new System.Drawing.Size(80, 24);
			this.vertalingenLabel.TabIndex = 3;
			this.vertalingenLabel.Text = "Vertalingen:";
			// 
			// menuBar
			// 
			this.menuBar.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.bestandMenu,
																					this.bewerkenMenu,
																					this.taalkeuzeMenu,
																					this.helpMenu});
			// 
			// bestandMenu
			// 
			this.bestandMenu.Index = 0;
			this.bestandMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.opslaanItem,
																						this.streepBestand,
																						this.sluitenItem});
			this.bestandMenu.Text = "Bestand";
			// 
			// opslaanItem
			// 
			this.opslaanItem.Index = 0;
			this.opslaanItem.Text = "Opslaan";
			this.opslaanItem.Click += new System.EventHandler(this.opslaanItem_Click);
			// 
			// streepBestand
			// 
			this.streepBestand.Index = 1;
			this.streepBestand.Text = "-";
			// 
			// sluitenItem
			// 
			this.sluitenItem.Index = 2;
			this.sluitenItem.Text = "Sluiten";
			this.sluitenItem.Click += new System.EventHandler(this.sluitenItem_Click);
			// 
			// bewerkenMenu
			// 
			this.bewerkenMenu.Index = 1;
			this.bewerkenMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.resetItem});
			this.bewerkenMenu.Text = "Bewerken";
			// 
			// resetItem
			// 
			this.resetItem.Index = 0;
			this.resetItem.Text = "Alle velden leegmaken";
			this.resetItem.Click += new System.EventHandler(this.resetItem_Click);
			// 
			// taalkeuzeMenu
			// 
			this.taalkeuzeMenu.Index = 2;
			this.taalkeuzeMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.omgekeerdItem,
																						  this.streepTaalkeuze,
																						  this.nlFrItem,
																						  this.nlEnItem,
																						  this.nlDeItem,
																						  this.nlItItem,
																						  this.nlEsItem,
																						  this.nlPtItem,
																						  this.streepTaalkeuze2,
																						  this.frNlItem,
																						  this.enNlItem,
																						  this.deNlItem,
																						  this.itNlItem,
																						  this.esNlItem,
																						  this.ptNlItem});
			this.taalkeuzeMenu.Text = "Taalkeuze";
			// 
			// omgekeerdItem
			// 
			this.omgekeerdItem.Index = 0;
			this.omgekeerdItem.Text = "Omgekeerd";
			this.omgekeerdItem.Click += new System.EventHandler(this.omgekeerdItem_Click);
			// 
			// streepTaalkeuze
			// 
			this.streepTaalkeuze.Index = 1;
			this.streepTaalkeuze.Text = "-";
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
			// streepTaalkeuze2
			// 
			this.streepTaalkeuze2.Index = 8;
			this.streepTaalkeuze2.Text = "-";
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
			// streepHelp
			// 
			this.streepHelp.Index = 1;
			this.streepHelp.Text = "-";
			// 
			// infoItem
			// 
			this.infoItem.Index = 2;
			this.infoItem.Text = "Info";
			this.infoItem.Click += new System.EventHandler(this.infoItem_Click);
			// 
			// opslaanKnop
			// 
			this.opslaanKnop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.opslaanKnop.Location = new System.Drawing.Point(112, 144);
			this.opslaanKnop.Name = "opslaanKnop";
			this.opslaanKnop.Size = new System.Drawing.Size(168, 24);
			this.opslaanKnop.TabIndex = 4;
			this.opslaanKnop.Text = "Opslaan >>";
			this.opslaanKnop.Click += new System.EventHandler(this.opslaanKnop_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 177);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.meldingenPaneel});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(296, 24);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 5;
			// 
			// meldingenPaneel
			// 
			this.meldingenPaneel.MinWidth = 100;
			this.meldingenPaneel.Width = 296;
			// 
			// helpKnop
			// 
			this.helpKnop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.helpKnop.Location = new System.Drawing.Point(8, 144);
			this.helpKnop.Name = "helpKnop";
			this.helpKnop.Size = new System.Drawing.Size(96, 24);
			this.helpKnop.TabIndex = 6;
			this.helpKnop.Text = "Help";
			this.helpKnop.Click += new System.EventHandler(this.helpKnop_Click);
			// 
			// taalLabel
			// 
			this.taalLabel.BackColor = System.Drawing.Color.Transparent;
			this.taalLabel.ForeColor = System.Drawing.Color.Black;
			this.taalLabel.Location = new System.Drawing.Point(24, 112);
			this.taalLabel.Name = "taalLabel";
			this.taalLabel.Size = new System.Drawing.Size(64, 16);
			this.taalLabel.TabIndex = 7;
			this.taalLabel.Text = "Taal:";
			// 
			// vertaalrichtingVeld
			// 
			this.vertaalrichtingVeld.BackColor = System.Drawing.Color.Transparent;
			this.vertaalrichtingVeld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vertaalrichtingVeld.ForeColor = System.Drawing.Color.Black;
			this.vertaalrichtingVeld.Location = new System.Drawing.Point(96, 112);
			this.vertaalrichtingVeld.Name = "vertaalrichtingVeld";
			this.vertaalrichtingVeld.Size = new System.Drawing.Size(160, 16);
			this.vertaalrichtingVeld.TabIndex = 8;
			this.vertaalrichtingVeld.Text = "Nederlands -> Frans";
			this.vertaalrichtingVeld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// omgekeerdKnop
			// 
			this.omgekeerdKnop.BackColor = System.Drawing.SystemColors.ControlDark;
			this.omgekeerdKnop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.omgekeerdKnop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.omgekeerdKnop.Location = new System.Drawing.Point(256, 112);
			this.omgekeerdKnop.Name = "omgekeerdKnop";
			this.omgekeerdKnop.Size = new System.Drawing.Size(24, 16);
			this.omgekeerdKnop.TabIndex = 9;
			this.omgekeerdKnop.Text = "<->";
			this.omgekeerdKnop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.omgekeerdKnop.Click += new System.EventHandler(this.omgekeerdKnop_Click);
			this.omgekeerdKnop.MouseEnter += new System.EventHandler(this.omgekeerdKnop_MouseEnter);
			// 
			// ToevoegScherm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(296, 201);
			this.Controls.Add(this.opslaanKnop);
			this.Controls.Add(this.helpKnop);
			this.Controls.Add(this.taalLabel);
			this.Controls.Add(this.vertaalrichtingVeld);
			this.Controls.Add(this.omgekeerdKnop);
			this.Controls.Add(this.vertalingenLabel);
			this.Controls.Add(this.ingangLabel);
			this.Controls.Add(this.uitvoerVeld);
			this.Controls.Add(this.invoerVeld);
			this.Controls.Add(this.statusBar);
			this.Icon = ((System.Drawing.Icon)(res.GetObject("$this.Icon")));
			this.Menu = this.menuBar;
			this.Name = "ToevoegScherm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Ingang toevoegen NL - FR";
			this.TopMost = true;
			this.SizeChanged += new System.EventHandler(this.ToevoegScherm_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.meldingenPaneel)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The three checks are independent ifs; any other code leaves the Dutch texts from
		/// InitializeComponent in place. VerversWeergave still runs in that case, and its title
		/// then falls back to Dutch as well.
		/// </summary>
		private void SetSchermtaal(string schermtaal)
		{
			if (schermtaal == "nl")
			{
				bestandMenu.Text = "Bestand"; opslaanItem.Text = "Opslaan";
				sluitenItem.Text = "Sluiten"; bewerkenMenu.Text = "Bewerken";
				resetItem.Text = "Alle velden leegmaken";
				taalkeuzeMenu.Text = "Taalkeuze"; omgekeerdItem.Text = "Omgekeerd";
				nlFrItem.Text = "Nederlands - Frans"; nlEnItem.Text = "Nederlands - Engels";
				nlDeItem.Text = "Nederlands - Duits"; nlItItem.Text = "Nederlands - Italiaans";
				nlEsItem.Text = "Nederlands - Spaans"; nlPtItem.Text = "Nederlands - Portugees";
				frNlItem.Text = "Frans - Nederlands"; enNlItem.Text = "Engels - Nederlands";
				deNlItem.Text = "Duits - Nederlands"; itNlItem.Text = "Italiaans - Nederlands";
				esNlItem.Text = "Spaans - Nederlands"; ptNlItem.Text = "Portugees - Nederlands";
				helpMenu.Text = "Help"; helpItem.Text = "Help"; infoItem.Text = "Info";
				ingangLabel.Text = "Ingang:"; vertalingenLabel.Text = "Vertalingen:";
				taalLabel.Text = "Taal:";
				helpKnop.Text = "Help"; opslaanKnop.Text = "Opslaan >>";
			}
			if (schermtaal == "fr")
			{
				bestandMenu.Text = "Fichier"; opslaanItem.Text = "Enregistrer";
				sluitenItem.Text = "Fermer"; bewerkenMenu.Text = "Edition";
				resetItem.Text = "Vider tous les champs";
				taalkeuzeMenu.Text = "Langue"; omgekeerdItem.Text = "Inverse";
				nlFrItem.Text = "Néerlandais - Français"; nlEnItem.Text = "Néerlandais - Anglais";
				nlDeItem.Text = "Néerlandais - Allemand"; nlItItem.Text = "Néerlandais - Italien";
				nlEsItem.Text = "Néerlandais - Espagnol"; nlPtItem.Text = "Néerlandais - Portugais";
				frNlItem.Text = "Français - Néerlandais"; enNlItem.Text = "Anglais - Néerlandais";
				deNlItem.Text = "Allemand - Néerlandais"; itNlItem.Text = "Italien - Néerlandais"; 
				esNlItem.Text = "Espagnol - Néerlandais"; ptNlItem.Text = "Portugais - Néerlandais";
				helpMenu.Text = "?"; helpItem.Text = "Aide"; infoItem.Text = "A propos";
				ingangLabel.Text = "Entrée:"; vertalingenLabel.Text = "Traductions:";
				taalLabel.Text = "Langue:";
				helpKnop.Text = "Aide"; opslaanKnop.Text = "Enregistrer >>";
			}
			if (schermtaal == "en")
			{
				bestandMenu.Text = "File"; opslaanItem.Text = "Save";
				sluitenItem.Text = "Close"; bewerkenMenu.Text = "Edit";
				resetItem.Text = "Empty all fields";
				taalkeuzeMenu.Text = "Language"; omgekeerdItem.Text = "Switch";
				nlFrItem.Text = "Dutch - French"; nlEnItem.Text = "Dutch - English";
				nlDeItem.Text = "Dutch - German"; nlItItem.Text = "Dutch - Italian"; 
				nlEsItem.Text = "Dutch - Spanish"; nlPtItem.Text = "Dutch - Portughese";
				frNlItem.Text = "French - Nederlands"; enNlItem.Text = "English - Nederlands";
				deNlItem.Text = "German - Nederlands"; itNlItem.Text = "Italian - Nederlands";
				esNlItem.Text = "Spanish - Nederlands"; ptNlItem.Text = "Portughese - Nederlands";
				helpMenu.Text = "Help"; helpItem.Text = "Help"; infoItem.Text = "About";
				ingangLabel.Text = "Entry:"; vertalingenLabel.Text = "Translations:";
				taalLabel.Text = "Language:";
				helpKnop.Text = "Help"; opslaanKnop.Text = "Save >>";
			}
			// Runs on every call, so opening the window also stores the current pair as a setting.
			VerversWeergave();
		}

		private void sluitenItem_Click(object sender, System.EventArgs e)
		{
			// Dit scherm sluiten, niet het hoofdscherm
			Close();
		}

		private void opslaanItem_Click(object sender, System.EventArgs e)
		{
			Opslaan();
		}

		/// <summary>
		/// Flow: reject empty input, then warn about an existing entry, then write and clear. A
		/// Cancel on the warning stops the save and keeps the typed text.
		/// </summary>
		private void Opslaan()
		{
			bool bestaatmaal = false;
			bool opslaan = true;
			string invoer = invoerVeld.Text;
			string uitvoer = uitvoerVeld.Text;
			// The test is an exact comparison with the empty string, so a field holding only
			// spaces passes it.
			if (invoer == "" || uitvoer == "")
			{
				string doos = "Geef een woord en vertaling in!";
				if (schermtaal == "fr") { doos = "Entrez un mot et une traduction!"; }
				if (schermtaal == "en") { doos = "Enter a word and a translation!"; }
				meldingenPaneel.Text = doos; return;
			}
			// Controleren op duplicaten
			Opzoeker c = new Opzoeker(brontaal, doeltaal, schermtaal);
			// A fresh Opzoeker is built for the current pair, so after a swap the duplicate check
			// looks in the other direction.
			if (c.BestaatAl(invoer)) { bestaatmaal = true; }
			if (bestaatmaal) 
			{
				string doos = "De ingang \"" + invoer + "\" bestaat al. Deze zal vervangen worden.";
				string venstertitel = "Waarschuwing";
				if (schermtaal == "fr") { doos =  "L'entrée \"" + invoer + "\" existe déjà. Elle sera remplacée."; venstertitel = "Avertissement"; }
				if (schermtaal == "en") { doos = "The entry \"" + invoer + "\" already exists. It will be replaced."; venstertitel = "Warning"; }
				// The DialogResult is compared as text; Cancel, or closing the box, yields
				// "Cancel" and blocks the save.
				string doosuitkomst = MessageBox.Show(this, doos, venstertitel,	MessageBoxButtons.OKCancel, 
					MessageBoxIcon.Asterisk).ToString();
				if (doosuitkomst != "OK") { opslaan = false; }
			}
			if (opslaan)
			{
				Wegschrijver schrijver = new Wegschrijver(brontaal, doeltaal, schermtaal);
				// The same call serves both cases: it adds a new headword, or replaces one after
				// the user confirmed the warning.
				schrijver.VoegtoeOfVervang(invoer, uitvoer);
				string doos = "Nieuwe ingang \"" + invoer + "\" toegevoegd.";
				if (schermtaal == "fr") { doos = "Nouvelle entrée \"" + invoer + "\" ajoutée."; }
				if (schermtaal == "en") { doos = "New entry \"" + invoer + "\" added."; }
				MessageBox.Show(this, doos, "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The fields are cleared only after a successful write, ready for the next entry.
				Reset();
			}
		}

		private void infoItem_Click(object sender, System.EventArgs e)
		{
			// info[0] is used as the message body and info[1] as the caption of the box.
			Labelgever etiketgever = new Labelgever(schermtaal);
			string[] info = etiketgever.GetInfo();
			MessageBox.Show(this, info[0], info[1], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void opslaanKnop_Click(object sender, System.EventArgs e)
		{
			Opslaan();
		}

		private void helpKnop_Click(object sender, System.EventArgs e)
		{
			ToonHelp();
		}

		private void ToonHelp()
		{
			Helpfunctie helpfunctie = new Helpfunctie(schermtaal, this);
			// Both Help entry points (the menu item and the button) show the same page for this
			// window.
			helpfunctie.Toon("toevoegen.html", false);
		}

		/// <summary>
		/// The central refresh: each language change ends here so that the label, the title, the
		/// menu and the stored setting stay in step.
		/// </summary>
		private void VerversWeergave()
		{
			// Vertaalrichtingsveld opnieuw tekenen
			Labelgever labelgever = new Labelgever(schermtaal);
			string vertaalrichting = labelgever.GetTaalVoluit(brontaal, doeltaal);
			vertaalrichtingVeld.Text = vertaalrichting;
			// Schermtitel opnieuw bepalen
			string schermtitel = "Ingang toevoegen ";
			if (schermtaal == "fr") { schermtitel = "Ajout d'entrées "; }
			if (schermtaal == "en") { schermtitel = "Add entry "; }
			// Example: brontaal "nl", doeltaal "fr" and schermtaal "en" give the title "Add entry
			// NL - FR".
			schermtitel = schermtitel + brontaal.ToUpper() + " - " + doeltaal.ToUpper();
			Text = schermtitel;
			// Taalkeuzemenu opnieuw tekenen
			nlFrItem.Checked = false; nlEnItem.Checked = false; nlDeItem.Checked = false;
			nlItItem.Checked = false; nlEsItem.Checked = false; nlPtItem.Checked = false;
			frNlItem.Checked = false; enNlItem.Checked = false; deNlItem.Checked = false;
			itNlItem.Checked = false; esNlItem.Checked = false; ptNlItem.Checked = false;
			if (brontaal == "nl" && doeltaal == "fr") {nlFrItem.Checked = true;}
			if (brontaal == "nl" && doeltaal == "en") {nlEnItem.Checked = true;}
			if (brontaal == "nl" && doeltaal == "de") {nlDeItem.Checked = true;}
			if (brontaal == "nl" && doeltaal == "it") {nlItItem.Checked = true;}
			if (brontaal == "nl" && doeltaal == "es") {nlEsItem.Checked = true;}
			if (brontaal == "nl" && doeltaal == "pt") {nlPtItem.Checked = true;}
			if (brontaal == "fr" && doeltaal == "nl") {frNlItem.Checked = true;}
			if (brontaal == "en" && doeltaal == "nl") {enNlItem.Checked = true;}
			if (brontaal == "de" && doeltaal == "nl") {deNlItem.Checked = true;}
			if (brontaal == "it" && doeltaal == "nl") {itNlItem.Checked = true;}
			if (brontaal == "es" && doeltaal == "nl") {esNlItem.Checked = true;}
			if (brontaal == "pt" && doeltaal == "nl") {ptNlItem.Checked = true;}
			// Instellingen opslaan
			Register register = new Register();
			// The pair is saved on every refresh, including swaps and the first display, so the
			// last choice persists.
			register.BewaarInstelling("brontaal", brontaal);
			register.BewaarInstelling("doeltaal", doeltaal);
		}

		/// <summary>
		/// Both fields are set before the refresh, because VerversWeergave reads them rather than
		/// taking parameters.
		/// </summary>
		private void SetTaalkeuze(string brontaal, string doeltaal)
		{
			this.brontaal = brontaal;
			this.doeltaal = doeltaal;
			VerversWeergave();
		}

		private void nlFrItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("nl", "fr");
		}

		private void frNlItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("fr", "nl");
		}
		
		private void nlEnItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("nl", "en");
		}

		private void nlDeItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("nl", "de");
		}

		private void nlItItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("nl", "it");
		}

		private void nlEsItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("nl", "es");
		}

		private void nlPtItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("nl", "pt");
		}

		private void enNlItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("en", "nl");
		}

		private void deNlItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("de", "nl");
		}

		private void itNlItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("it", "nl");
		}

		private void esNlItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("es", "nl");
		}

		private void ptNlItem_Click(object sender, System.EventArgs e)
		{
			SetTaalkeuze("pt", "nl");
		}

		/// <summary>
		/// The status panel is cleared too, removing any earlier "enter a word" message.
		/// </summary>
		private void Reset()
		{
			invoerVeld.Text = ""; uitvoerVeld.Text = ""; meldingenPaneel.Text = "";
		}

		private void resetItem_Click(object sender, System.EventArgs e)
		{
			Reset();
		}

		private void helpItem_Click(object sender, System.EventArgs e)
		{
			ToonHelp();
		}

		private void omgekeerdItem_Click(object sender, System.EventArgs e)
		{
			KeerOm();
		}

		/// <summary>
		/// Swaps the pair through a temporary variable: nl/fr becomes fr/nl, and a second call
		/// restores nl/fr.
		/// </summary>
		private void KeerOm()
		{
			string brontaalPlaatser = brontaal;
			brontaal = doeltaal;
			doeltaal = brontaalPlaatser;
			VerversWeergave();
		}

		private void omgekeerdKnop_MouseEnter(object sender, System.EventArgs e)
		{
			omgekeerdKnop.Cursor = Cursors.Hand;
		}

		private void omgekeerdKnop_Click(object sender, System.EventArgs e)
		{
			KeerOm();
		}

		/// <summary>
		/// The positions are offsets from the designer layout, driven by the outer window size. At
		/// Height 248 the offset is 0 and the buttons stay at y 144; at Height 300 they move to y
		/// 196.
		/// </summary>
		private void ToevoegScherm_SizeChanged(object sender, System.EventArgs e)
		{
			// Verticale marge berekenen
			int verticaleMarge = (this.Height) - 248; 
			// Breedte hoofd- en uitvoervelden aanpassen
			int horizontaleMarge = this.Width - 120;
			// At Height 248 this gives 72, the designer height of uitvoerVeld, so that field alone
			// absorbs vertical growth.
			int hoogte = (this.Height) - 176;
			uitvoerVeld.Width = horizontaleMarge;
			uitvoerVeld.Height = hoogte;
			// Both fields are Width minus 120; a Width of 304 reproduces the designer width of
			// 184.
			invoerVeld.Width = horizontaleMarge;
			// Plaats van Help-knop veranderen
			int horizontaal = 9;
			int verticaal = 144 + verticaleMarge;
			helpKnop.Location = new Point(horizontaal, verticaal);
			// Plaats van Opslaan-knop aanpassen
			horizontaal = 112;
			verticaal = 144 + verticaleMarge;
			opslaanKnop.Location = new Point(horizontaal,verticaal);
			// Vertaalrichtingsplaats aanpassen
			horizontaal = 24;
			verticaal = 112 + verticaleMarge;
			taalLabel.Location = new Point(horizontaal, verticaal);
			horizontaal = 96;
			verticaal = 112 + verticaleMarge;
			vertaalrichtingVeld.Location = new Point(horizontaal, verticaal);
			horizontaal = 256;
			verticaal = 112 + verticaleMarge;
			omgekeerdKnop.Location = new Point(horizontaal, verticaal);
			// Paneel balkje aanpassen
			meldingenPaneel.Width = this.Width;
		}
	}
}
