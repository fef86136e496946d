/*
 * Shows an options dialog that reads the configuration XML from the application's startup folder,
 * fills its controls from it, lets the user edit the root directory and program launcher list plus
 * layout and color settings, and writes the result back to the same file. The Load handler fills
 * xFSConfig through LoadConfig; the list handlers change only the list box and set blFSChanged.
 * cmdApply_Click validates the number fields, rebuilds the baseDirectories element when
 * blFSChanged is set, writes each setting, sets the Regenerate attribute, saves and closes with
 * OK. Cancel closes without saving. Program launchers sit in the list as text with a "(pl) "
 * prefix, which loading adds and applying strips.
 */
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Collections.Generic;

namespace Pro_FastFind
{
	/// <summary>
	/// Summary description for frmOptions.
	/// </summary>
	public class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Configuration document read in the Load handler and set to null when the form is applied
		/// or cancelled; cmdApply_Click reads and writes it, so it must be loaded before Apply
		/// runs.
		/// </summary>
		XmlDocument xFSConfig;
		private System.Windows.Forms.ListBox lstRootDirectories;
		/// <summary>
		/// Set by any edit to the root list, and in cmdApply_Click by a change to recursion or
		/// spacers; it decides whether baseDirectories is rebuilt and what Regenerate is set to.
		/// </summary>
		private bool blFSChanged;
		private System.Windows.Forms.ProgressBar pbrApplying;
		private System.Windows.Forms.Button cmdAddRoot;
		private System.Windows.Forms.TextBox txtAddRoot;
		private System.Windows.Forms.ComboBox cboRecursion;
		private System.Windows.Forms.TextBox txtTop;
		private System.Windows.Forms.TextBox txtLeft;
		private System.Windows.Forms.ComboBox cboNumColumns;
		private System.Windows.Forms.TextBox txtHeight;
		private System.Windows.Forms.ComboBox cboFontSize;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label lblBoxes;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button cmdApply;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdDeleteRoot;
		private System.Windows.Forms.Button cmdMoveUp;
		private System.Windows.Forms.Button cmdMoveDown;
		private System.Windows.Forms.FolderBrowserDialog fbdGetRoot;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button cmdBrowse;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button cmdAddProgramLauncher;
		private System.Windows.Forms.OpenFileDialog ofdProgramLauncher;
		private System.Windows.Forms.ColorDialog cldColorPicker;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblDirColor;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button cmdDirColor;
		private System.Windows.Forms.Button cmdPLColor;
		private System.Windows.Forms.Button cmdBackColor;
		private System.Windows.Forms.Label lblPLColor;
		private System.Windows.Forms.Label lblBackColor;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox chkSpacers;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// Method to load the FastFind configuartion file
		private void LoadConfig()
		{
			// The path is the same one cmdApply_Click saves to; a missing or malformed file makes
			// Load throw, and nothing here catches it.
			xFSConfig = new XmlDocument();
			xFSConfig.Load(Application.StartupPath+"\\ProFastFindConfig.xml");
		}

		/// <summary>
		/// Only builds the controls; the configuration is read later in the Load event, so
		/// xFSConfig is null until the form is shown.
		/// </summary>
		public frmOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		// Load the FastFind configuration file and load the options within
		private void frmOptions_Load(object sender, System.EventArgs e)
		{
			// Center the form
			this.Left = Screen.PrimaryScreen.Bounds.Width/2 - this.Width/2;
			// Integer division gives the top left corner, e.g. a 460 wide form on a 1920 wide
			// screen gets Left = 960 - 230 = 730.
			this.Top = Screen.PrimaryScreen.Bounds.Height/2 - this.Height/2;

			// Load the FastFind configuartion file
			LoadConfig();

			// Assign the current FastFind configuration options to temporary variables
			int intRecursion = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='recursionLevels']/text()").Value);
			// Each value is the text child of the setting element with that type attribute; a
			// missing setting leaves SelectSingleNode returning null so .Value throws, and non
			// numeric text makes Convert.ToInt32 throw.
			int intSpacers = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='rootDirSpacers']/text()").Value);
			int intLeft = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='startLocationLeft']/text()").Value);
			int intTop = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='startLocationTop']/text()").Value);
			int intNumColumns = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='numberOfColumns']/text()").Value);
			int intHeight = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='appHeight']/text()").Value);
			int intFontSize = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='fontSize']/text()").Value);
			// Colors are stored as the signed integer from Color.ToArgb, so opaque colors are
			// negative, e.g. white is -1.
			int intDirColor = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='dirColor']/text()").Value);
			int intPLColor = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='plColor']/text()").Value);
			int intBackColor = Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='backColor']/text()").Value);

			// Select the root directory locations
			XmlNodeList nlsBaseDirList = xFSConfig.SelectNodes("/pffc/config/setting[@type='baseDirectories']/*");
			// Loop through the nodes to add the root directories into the list box
			foreach (XmlNode xnItem in nlsBaseDirList)
			{
				// Only the element name decides the kind; any child not named programlauncher is
				// listed as a plain directory and is written back as basedirectory on Apply.
				if (xnItem.Name == "programlauncher")
					lstRootDirectories.Items.Add("(pl) " + xnItem.SelectSingleNode("text()").Value);
				else
					lstRootDirectories.Items.Add(xnItem.SelectSingleNode("text()").Value);
				
			}

			// Assign the current configuration options to the Options form
			cboRecursion.Text = intRecursion.ToString();
			// Only the value 1 checks the box; any other number leaves it unchecked, and Apply
			// writes back 1 or 0.
			chkSpacers.Checked = (intSpacers==1?true:false);
			txtLeft.Text = intLeft.ToString();
			txtTop.Text = intTop.ToString();
			cboNumColumns.Text = intNumColumns.ToString();
			txtHeight.Text = intHeight.ToString();
			cboFontSize.Text = intFontSize.ToString();
			lblDirColor.BackColor = Color.FromArgb(intDirColor);
			lblPLColor.BackColor = Color.FromArgb(intPLColor);
			lblBackColor.BackColor = Color.FromArgb(intBackColor);
		}

		// Method to cancel options configuration
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Kill the XML object
			xFSConfig = null;
			// Set the result to cancel
			this.DialogResult = DialogResult.Cancel;
			// Close the form
			Close();
		}

		// Method to apply configuration options to the XML file
		private void cmdApply_Click(object sender, System.EventArgs e)
		{
			
			// Top, Left, Height and font size must be whole numbers. This runs before anything is
			// changed, so the form stays open and the user can correct the value and apply again.
			int intNumber;
			// Short circuit stops at the first field that fails; the parsed number is thrown away
			// and the fields are parsed again below. Recursion and column count come from drop
			// down lists and are not checked here.
			if (!Int32.TryParse(txtTop.Text, out intNumber) || !Int32.TryParse(txtLeft.Text, out intNumber) || !Int32.TryParse(txtHeight.Text, out intNumber) || !Int32.TryParse(cboFontSize.Text, out intNumber))
			{
				// Returning here leaves the file and xFSConfig untouched.
				MessageBox.Show("Top, Left, Height and Font size must be whole numbers.", this.Text);
				return;
			}

			// Has the directory list changed?
			if (blFSChanged)
			{
				// Add the directory to the XML DB
				XmlElement xeBaseDir;
				// Select the baseDirectories node
				XmlElement xeConfig = (XmlElement) xFSConfig.SelectSingleNode("/pffc/config/setting[@type='baseDirectories']");
				// Delete the base directories
				xeConfig.RemoveAll();
				// Add the base directory
				xeConfig.SetAttribute("type","baseDirectories");
				// Loop through the nodes to add the root directories
				foreach (string xnItem in lstRootDirectories.Items)
				{
					// RemoveAll above drops the type attribute as well as the children, which is
					// why it is set again; without it later lookups by type would not find this
					// element. Entries are written in list order.
					if (xnItem.StartsWith("(pl) "))
					{
						xeBaseDir = xFSConfig.CreateElement("programlauncher");
						// "(pl) " is five characters, so "(pl) C:\a.exe" is stored as "C:\a.exe".
						xeBaseDir.AppendChild(xFSConfig.CreateTextNode(xnItem.Substring(5)));
					}
					else
					{
						xeBaseDir = xFSConfig.CreateElement("basedirectory");
						xeBaseDir.AppendChild(xFSConfig.CreateTextNode(xnItem));
					}
					xeConfig.AppendChild(xeBaseDir);
				}
			}
			
			// Check to see if the recursion levels have changed
			if (Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='recursionLevels']/text()").Value) != Convert.ToInt32(cboRecursion.Text))
			{blFSChanged = true;}

			// Check to see if the root directory spacers have changed
			if (Convert.ToInt32(xFSConfig.SelectSingleNode("/pffc/config/setting[@type='rootDirSpacers']/text()").Value) != (chkSpacers.Checked?1:0))
			{blFSChanged = true;}

			// Assign the options from the Options form to the FastFind configuration
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='recursionLevels']/text()").Value = cboRecursion.Text;
			// The two comparisons above read the old values, so they must stay before these
			// assignments. They run after the list rebuild, so they change only the Regenerate
			// flag.
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='rootDirSpacers']/text()").Value = (chkSpacers.Checked?"1":"0");
			// Negative Top and Left are stored as 0.
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='startLocationLeft']/text()").Value = (Convert.ToInt32(txtLeft.Text)<0?"0":txtLeft.Text);
			// Only negative values are replaced; other text is stored as typed, e.g. "-5" becomes
			// "0" while "0120" stays "0120".
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='startLocationTop']/text()").Value = (Convert.ToInt32(txtTop.Text)<0?"0":txtTop.Text);
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='numberOfColumns']/text()").Value = cboNumColumns.Text;
			// Heights below 25 are stored as 25, e.g. "10" becomes "25".
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='appHeight']/text()").Value = (Convert.ToInt32(txtHeight.Text)<25?"25":txtHeight.Text);
			// Zero is allowed; only negative sizes become "0".
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='fontSize']/text()").Value = (Convert.ToInt32(cboFontSize.Text)<0?"0":cboFontSize.Text);
			// ToArgb is the reverse of the FromArgb call in the Load handler, so colors survive
			// the round trip.
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='dirColor']/text()").Value = lblDirColor.BackColor.ToArgb().ToString();
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='plColor']/text()").Value = lblPLColor.BackColor.ToArgb().ToString();
			xFSConfig.SelectSingleNode("/pffc/config/setting[@type='backColor']/text()").Value = lblBackColor.BackColor.ToArgb().ToString();
			// True when the list was edited or recursion or spacers changed; position, columns,
			// height, font size and colors never set it.
			xFSConfig.SelectSingleNode("/pffc/fs/@Regenerate").Value = (blFSChanged?"true":"false");
			// Overwrites the file LoadConfig read; if Save throws, DialogResult is not set to OK.
			xFSConfig.Save(Application.StartupPath+"\\ProFastFindConfig.xml");

			// Kill the XML object
			xFSConfig = null;
			// Set the result to OK
			this.DialogResult = DialogResult.OK;
			// Close the form
			Close();
		}

		// Method to add a root directory to the list
		private void cmdAddRoot_Click(object sender, System.EventArgs e)
		{
			// Empty text is ignored; the text is not trimmed or checked against the disk, and
			// duplicates are allowed.
			if (txtAddRoot.Text.Length > 0)
			{
				// Inserting at Count appends, and selecting the new last item shows where it went.
				lstRootDirectories.Items.Insert(lstRootDirectories.Items.Count, txtAddRoot.Text);
				lstRootDirectories.SelectedIndex = lstRootDirectories.Items.Count - 1;
				txtAddRoot.Text = "";
				blFSChanged = true;
			}
		}

		// Method to delete a root directory from the list
		private void cmdDeleteRoot_Click(object sender, System.EventArgs e)
		{
			// -1 means nothing is selected. Remove finds the item by value, so with duplicate
			// entries the first matching one is removed.
			if (lstRootDirectories.SelectedIndex != -1)
			{
				lstRootDirectories.Items.Remove(lstRootDirectories.SelectedItem);
				blFSChanged = true;
			}
		}

		// Method to move a root directory up
		private void cmdMoveUp_Click(object sender, System.EventArgs e)
		{
			// Index 0 is already at the top; -1 also fails the second test.
			if (lstRootDirectories.SelectedIndex != -1 && lstRootDirectories.SelectedIndex > 0)
			{
				string strSelectedItem = lstRootDirectories.SelectedItem.ToString();
				int intSelectedIndex = lstRootDirectories.SelectedIndex;
				lstRootDirectories.Items.RemoveAt(intSelectedIndex);
				lstRootDirectories.Items.Insert(intSelectedIndex - 1, strSelectedItem);
				// Reselecting the moved item lets repeated clicks keep moving it, e.g. index 3 is
				// removed, reinserted at 2 and selected at 2.
				lstRootDirectories.SelectedIndex = intSelectedIndex - 1;
				blFSChanged = true;
			}
		}

		// Method to move a root directory down
		private void cmdMoveDown_Click(object sender, System.EventArgs e)
		{
			// The last index cannot move down, e.g. with 4 items index 3 is rejected.
			if (lstRootDirectories.SelectedIndex != -1 && lstRootDirectories.SelectedIndex < lstRootDirectories.Items.Count - 1)
			{
				string strSelectedItem = lstRootDirectories.SelectedItem.ToString();
				int intSelectedIndex = lstRootDirectories.SelectedIndex;
				lstRootDirectories.Items.RemoveAt(intSelectedIndex);
				lstRootDirectories.Items.Insert(intSelectedIndex + 1, strSelectedItem);
				lstRootDirectories.SelectedIndex = intSelectedIndex + 1;
				blFSChanged = true;
			}
		}

		// Method to pop up the Folder Browser dialog box when the user clicks browse
		private void cmdBrowse_Click(object sender, System.EventArgs e)
		{
			
			// Cancel or an empty path adds nothing; a chosen folder is appended and selected like
			// a typed one.
			if (fbdGetRoot.ShowDialog() != DialogResult.Cancel && fbdGetRoot.SelectedPath.Length > 0)
			{
				lstRootDirectories.Items.Insert(lstRootDirectories.Items.Count, fbdGetRoot.SelectedPath);
				lstRootDirectories.SelectedIndex = lstRootDirectories.Items.Count - 1;
				txtAddRoot.Text = "";
				blFSChanged = true;
			}
		}

		// Method to pop up the OpenFile dialog box when the user clicks the Add Program Launcher button
		private void cmdAddProgramLauncher_Click(object sender, System.EventArgs e)
		{
			
			// The chosen file is stored with the "(pl) " prefix that Apply strips before writing a
			// programlauncher element.
			if (ofdProgramLauncher.ShowDialog() != DialogResult.Cancel && ofdProgramLauncher.FileName.Length > 0)
			{
				lstRootDirectories.Items.Insert(lstRootDirectories.Items.Count, "(pl) " + ofdProgramLauncher.FileName);
				lstRootDirectories.SelectedIndex = lstRootDirectories.Items.Count - 1;
				blFSChanged = true;
			}
		}

		// Method to properly name the program launcher in the list box
		private void DrawItemHandler(object sender, DrawItemEventArgs e)
		{
			// Background and focus are drawn before the index check, so an empty list (Index -1)
			// still gets a painted row.
			e.DrawBackground();
			e.DrawFocusRectangle();
			// Nothing to draw for an empty list
			if (e.Index < 0 || e.Index >= lstRootDirectories.Items.Count)
				return;
			// The font is disposed once the row is drawn, and the brushes are the shared system ones
			using (Font fntItem = new Font(FontFamily.GenericSansSerif ,8.25f,FontStyle.Regular))
			// Check if the item is a program launcher
			if (lstRootDirectories.Items[e.Index].ToString().StartsWith("(pl)")) 
				// Set the program text to a specific color
				e.Graphics.DrawString(lstRootDirectories.Items[e.Index].ToString(),
					fntItem, Brushes.LightSeaGreen, e.Bounds);
			else
				// Else we are still a directory, set the directory text to the regular color
				e.Graphics.DrawString(lstRootDirectories.Items[e.Index].ToString(),
					fntItem, Brushes.Black, e.Bounds);
		}

		// Method to pop up the color chooser dialog box when the user clicks the Choose color button
		private void cmdDirColor_Click(object sender, System.EventArgs e)
		{
			// The one dialog is shared by all three color buttons and keeps the last picked color,
			// so it does not open on this label's current color.
			cldColorPicker.ShowHelp = false;
			if (cldColorPicker.ShowDialog() != DialogResult.Cancel)
				lblDirColor.BackColor = cldColorPicker.Color;
		}

		// Method to pop up the color chooser dialog box when the user clicks the Choose color button
		private void cmdPLColor_Click(object sender, System.EventArgs e)
		{
			// Only an OK result changes the label; the label's BackColor is what Apply saves.
			cldColorPicker.ShowHelp = false;
			if (cldColorPicker.ShowDialog() != DialogResult.Cancel)
				lblPLColor.BackColor = cldColorPicker.Color;
		}

		// Method to pop up the color chooser dialog box when the user clicks the Choose color button
		private void cmdBackColor_Click(object sender, System.EventArgs e)
		{
			// Same pattern for the background color, saved from lblBackColor on Apply.
			cldColorPicker.ShowHelp = false;
			if (cldColorPicker.ShowDialog() != DialogResult.Cancel)
				lblBackColor.BackColor = cldColorPicker.Color;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always called so the base form releases its own handle and controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstRootDirectories = new System.Windows.Forms.ListBox();
			this.pbrApplying = new System.Windows.Forms.ProgressBar();
			this.cmdAddRoot = new System.Windows.Forms.Button();
			this.txtAddRoot = new System.Windows.Forms.TextBox();
			this.cboRecursion = new System.Windows.Forms.ComboBox();
			this.txtTop = new System.Windows.Forms.TextBox();
			this.txtLeft = new System.Windows.Forms.TextBox();
			this.cboNumColumns = new System.Windows.Forms.ComboBox();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.cboFontSize = new System.Windows.Forms.ComboBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblBoxes = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.cmdApply = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdDeleteRoot = new System.Windows.Forms.Button();
			this.cmdMoveUp = new System.Windows.Forms.Button();
			this.cmdMoveDown = new System.Windows.Forms.Button();
			this.fbdGetRoot = new System.Windows.Forms.FolderBrowserDialog();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.cmdAddProgramLauncher = new System.Windows.Forms.Button();
			this.ofdProgramLauncher = new System.Windows.Forms.OpenFileDialog();
			this.cldColorPicker = new System.Windows.Forms.ColorDialog();
			this.label13 = new System.Windows.Forms.Label();
			this.lblDirColor = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.cmdDirColor = new System.Windows.Forms.Button();
			this.cmdPLColor = new System.Windows.Forms.Button();
			this.cmdBackColor = new System.Windows.Forms.Button();
			this.lblPLColor = new System.Windows.Forms.Label();
			this.lblBackColor = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.chkSpacers = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lstRootDirectories
			// 
			this.lstRootDirectories.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.lstRootDirectories.FormattingEnabled = true;
			this.lstRootDirectories.Location = new System.Drawing.Point(113, 120);
			this.lstRootDirectories.Name = "lstRootDirectories";
			this.lstRootDirectories.Size = new System.Drawing.Size(238, 108);
			this.lstRootDirectories.TabIndex = 0;
			this.lstRootDirectories.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawItemHandler);
			// 
			// pbrApplying
			// 
			this.pbrApplying.Location = new System.Drawing.Point(331, 447);
			this.pbrApplying.Name = "pbrApplying";
			this.pbrApplying.Size = new System.Drawing.Size(100, 23);
			this.pbrApplying.TabIndex = 1;
			this.pbrApplying.Visible = false;
			// 
			// cmdAddRoot
			// 
			this.cmdAddRoot.Location = new System.Drawing.Point(357, 94);
			this.cmdAddRoot.Name = "cmdAddRoot";
			this.cmdAddRoot.Size = new System.Drawing.Size(79, 22);
			this.cmdAddRoot.TabIndex = 2;
			this.cmdAddRoot.Text = "Add";
			this.cmdAddRoot.UseVisualStyleBackColor = true;
			this.cmdAddRoot.Click += new System.EventHandler(this.cmdAddRoot_Click);
			// 
			// txtAddRoot
			// 
			this.txtAddRoot.Location = new System.Drawing.Point(113, 94);
			this.txtAddRoot.Name = "txtAddRoot";
			this.txtAddRoot.Size = new System.Drawing.Size(238, 20);
			this.txtAddRoot.TabIndex = 3;
			// 
			// cboRecursion
			// 
			this.cboRecursion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRecursion.FormattingEnabled = true;
			this.cboRecursion.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.cboRecursion.Location = new System.Drawing.Point(113, 234);
			this.cboRecursion.Name = "cboRecursion";
			this.cboRecursion.Size = new System.Drawing.Size(75, 21);
			this.cboRecursion.TabIndex = 4;
			// 
			// txtTop
			// 
			this.txtTop.Location = new System.Drawing.Point(113, 277);
			this.txtTop.MaxLength = 4;
			this.txtTop.Name = "txtTop";
			this.txtTop.Size = new System.Drawing.Size(75, 20);
			this.txtTop.TabIndex = 5;
			// 
			// txtLeft
			// 
			this.txtLeft.Location = new System.Drawing.Point(249, 277);
			this.txtLeft.MaxLength = 4;
			this.txtLeft.Name = "txtLeft";
			this.txtLeft.Size = new System.Drawing.Size(75, 20);
			this.txtLeft.TabIndex = 6;
			// 
			// cboNumColumns
			// 
			this.cboNumColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNumColumns.FormattingEnabled = true;
			this.cboNumColumns.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.cboNumColumns.Location = new System.Drawing.Point(113, 302);
			this.cboNumColumns.Name = "cboNumColumns";
			this.cboNumColumns.Size = new System.Drawing.Size(75, 21);
			this.cboNumColumns.TabIndex = 7;
			// 
			// txtHeight
			// 
			this.txtHeight.Location = new System.Drawing.Point(249, 303);
			this.txtHeight.MaxLength = 4;
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(75, 20);
			this.txtHeight.TabIndex = 8;
			// 
			// cboFontSize
			// 
			this.cboFontSize.FormattingEnabled = true;
			this.cboFontSize.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cboFontSize.Location = new System.Drawing.Point(113, 329);
			this.cboFontSize.Name = "cboFontSize";
			this.cboFontSize.Size = new System.Drawing.Size(75, 21);
			this.cboFontSize.TabIndex = 9;
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(110, 9);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(279, 39);
			this.lblDescription.TabIndex = 10;
			this.lblDescription.Text = "Add or delete root directories below.\r\nYou can use the arrows to reorder them.\r\n" +
    "These directories will be the top directories in the browser.";
			// 
			// lblBoxes
			// 
			this.lblBoxes.AutoSize = true;
			this.lblBoxes.Location = new System.Drawing.Point(230, 234);
			this.lblBoxes.Name = "lblBoxes";
			this.lblBoxes.Size = new System.Drawing.Size(196, 39);
			this.lblBoxes.TabIndex = 11;
			this.lblBoxes.Text = "*Note: If you enter values for \'Top,\'\r\n\'Left,\' or \'Height\' that are out of range,\r" +
    "\nsome or all of the application will hidden.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 120);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Root directories:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 237);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Recursion levels:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 302);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(101, 26);
			this.label3.TabIndex = 14;
			this.label3.Text = "Number of columns:\r\n(200px wide each)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(78, 280);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Top:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(215, 280);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(28, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "Left:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(202, 306);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Height:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(55, 332);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Font size:";
			// 
			// cmdApply
			// 
			this.cmdApply.Location = new System.Drawing.Point(134, 447);
			this.cmdApply.Name = "cmdApply";
			this.cmdApply.Size = new System.Drawing.Size(91, 23);
			this.cmdApply.TabIndex = 19;
			this.cmdApply.Text = "&Apply Changes";
			this.cmdApply.UseVisualStyleBackColor = true;
			this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(231, 447);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(91, 23);
			this.cmdCancel.TabIndex = 20;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdDeleteRoot
			// 
			this.cmdDeleteRoot.Location = new System.Drawing.Point(357, 120);
			this.cmdDeleteRoot.Name = "cmdDeleteRoot";
			this.cmdDeleteRoot.Size = new System.Drawing.Size(78, 21);
			this.cmdDeleteRoot.TabIndex = 21;
			this.cmdDeleteRoot.Text = "Delete";
			this.cmdDeleteRoot.UseVisualStyleBackColor = true;
			this.cmdDeleteRoot.Click += new System.EventHandler(this.cmdDeleteRoot_Click);
			// 
			// cmdMoveUp
			// 
			this.cmdMoveUp.Location = new System.Drawing.Point(357, 147);
			this.cmdMoveUp.Name = "cmdMoveUp";
			this.cmdMoveUp.Size = new System.Drawing.Size(28, 26);
			this.cmdMoveUp.TabIndex = 22;
			this.cmdMoveUp.Text = "^";
			this.cmdMoveUp.UseVisualStyleBackColor = true;
			this.cmdMoveUp.Click += new System.EventHandler(this.cmdMoveUp_Click);
			// 
			// cmdMoveDown
			// 
			this.cmdMoveDown.Location = new System.Drawing.Point(357, 179);
			this.cmdMoveDown.Name = "cmdMoveDown";
			this.cmdMoveDown.Size = new System.Drawing.Size(28, 24);
			this.cmdMoveDown.TabIndex = 23;
			this.cmdMoveDown.Text = "v";
			this.cmdMoveDown.UseVisualStyleBackColor = true;
			this.cmdMoveDown.Click += new System.EventHandler(this.cmdMoveDown_Click);
			// 
			// fbdGetRoot
			// 
			this.fbdGetRoot.Description = "Select a directory for FindFast";
			this.fbdGetRoot.RootFolder = System.Environment.SpecialFolder.MyComputer;
			this.fbdGetRoot.ShowNewFolderButton = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(32, 97);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(75, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "Type or paste:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(29, 69);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(78, 13);
			this.label9.TabIndex = 25;
			this.label9.Text = "Browse to add:";
			// 
			// cmdBrowse
			// 
			this.cmdBrowse.Location = new System.Drawing.Point(113, 63);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.Size = new System.Drawing.Size(238, 25);
			this.cmdBrowse.TabIndex = 26;
			this.cmdBrowse.Text = "&Browse for directory";
			this.cmdBrowse.UseVisualStyleBackColor = true;
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(55, 82);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(28, 13);
			this.label10.TabIndex = 27;
			this.label10.Text = "- or -";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.LightSeaGreen;
			this.label11.Location = new System.Drawing.Point(12, 147);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(95, 13);
			this.label11.TabIndex = 28;
			this.label11.Text = "Program launchers";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(45, 134);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(25, 13);
			this.label12.TabIndex = 29;
			this.label12.Text = "and";
			// 
			// cmdAddProgramLauncher
			// 
			this.cmdAddProgramLauncher.Location = new System.Drawing.Point(15, 163);
			this.cmdAddProgramLauncher.Name = "cmdAddProgramLauncher";
			this.cmdAddProgramLauncher.Size = new System.Drawing.Size(91, 45);
			this.cmdAddProgramLauncher.TabIndex = 30;
			this.cmdAddProgramLauncher.Text = "Add &Program Launcher";
			this.cmdAddProgramLauncher.UseVisualStyleBackColor = true;
			this.cmdAddProgramLauncher.Click += new System.EventHandler(this.cmdAddProgramLauncher_Click);
			// 
			// ofdProgramLauncher
			// 
			this.ofdProgramLauncher.DefaultExt = "exe";
			this.ofdProgramLauncher.Filter = "Programs|*.exe";
			this.ofdProgramLauncher.ReadOnlyChecked = true;
			this.ofdProgramLauncher.Title = "Select a program for FastFind";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(5, 370);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(99, 13);
			this.label13.TabIndex = 31;
			this.label13.Text = "Directory font color:";
			// 
			// lblDirColor
			// 
			this.lblDirColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDirColor.Location = new System.Drawing.Point(110, 370);
			this.lblDirColor.Name = "lblDirColor";
			this.lblDirColor.Size = new System.Drawing.Size(133, 13);
			this.lblDirColor.TabIndex = 32;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(8, 391);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(96, 13);
			this.label15.TabIndex = 33;
			this.label15.Text = "Program font color:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(10, 410);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(94, 13);
			this.label16.TabIndex = 34;
			this.label16.Text = "Background color:";
			// 
			// cmdDirColor
			// 
			this.cmdDirColor.Location = new System.Drawing.Point(249, 365);
			this.cmdDirColor.Name = "cmdDirColor";
			this.cmdDirColor.Size = new System.Drawing.Size(61, 23);
			this.cmdDirColor.TabIndex = 35;
			this.cmdDirColor.Text = "Choose...";
			this.cmdDirColor.UseVisualStyleBackColor = true;
			this.cmdDirColor.Click += new System.EventHandler(this.cmdDirColor_Click);
			// 
			// cmdPLColor
			// 
			this.cmdPLColor.Location = new System.Drawing.Point(249, 386);
			this.cmdPLColor.Name = "cmdPLColor";
			this.cmdPLColor.Size = new System.Drawing.Size(61, 23);
			this.cmdPLColor.TabIndex = 36;
			this.cmdPLColor.Text = "Choose...";
			this.cmdPLColor.UseVisualStyleBackColor = true;
			this.cmdPLColor.Click += new System.EventHandler(this.cmdPLColor_Click);
			// 
			// cmdBackColor
			// 
			this.cmdBackColor.Location = new System.Drawing.Point(249, 405);
			this.cmdBackColor.Name = "cmdBackColor";
			this.cmdBackColor.Size = new System.Drawing.Size(61, 23);
			this.cmdBackColor.TabIndex = 37;
			this.cmdBackColor.Text = "Choose...";
			this.cmdBackColor.UseVisualStyleBackColor = true;
			this.cmdBackColor.Click += new System.EventHandler(this.cmdBackColor_Click);
			// 
			// lblPLColor
			// 
			this.lblPLColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPLColor.Location = new System.Drawing.Point(110, 391);
			this.lblPLColor.Name = "lblPLColor";
			this.lblPLColor.Size = new System.Drawing.Size(133, 13);
			this.lblPLColor.TabIndex = 38;
			// 
			// lblBackColor
			// 
			this.lblBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBackColor.Location = new System.Drawing.Point(110, 410);
			this.lblBackColor.Name = "lblBackColor";
			this.lblBackColor.Size = new System.Drawing.Size(133, 13);
			this.lblBackColor.TabIndex = 39;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(20, 260);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(87, 13);
			this.label14.TabIndex = 40;
			this.label14.Text = "Root dir spacers:";
			// 
			// chkSpacers
			// 
			this.chkSpacers.AutoSize = true;
			this.chkSpacers.Location = new System.Drawing.Point(113, 259);
			this.chkSpacers.Name = "chkSpacers";
			this.chkSpacers.Size = new System.Drawing.Size(15, 14);
			this.chkSpacers.TabIndex = 41;
			this.chkSpacers.UseVisualStyleBackColor = true;
			// 
			// frmOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(445, 482);
			this.Controls.Add(this.chkSpacers);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.lblBackColor);
			this.Controls.Add(this.lblPLColor);
			this.Controls.Add(this.cmdBackColor);
			this.Controls.Add(this.cmdPLColor);
			this.Controls.Add(this.cmdDirColor);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.lblDirColor);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.cmdAddProgramLauncher);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.cmdBrowse);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.cmdMoveDown);
			this.Controls.Add(this.cmdMoveUp);
			this.Controls.Add(this.cmdDeleteRoot);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdApply);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblBoxes);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.cboFontSize);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(this.cboNumColumns);
			this.Controls.Add(this.txtLeft);
			this.Controls.Add(this.txtTop);
			this.Controls.Add(this.cboRecursion);
			this.Controls.Add(this.txtAddRoot);
			this.Controls.Add(this.cmdAddRoot);
			this.Controls.Add(this.pbrApplying);
			this.Controls.Add(this.lstRootDirectories);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.ShowInTaskbar = false;
			this.Text = "Pro FindFast Options";
			this.Load += new System.EventHandler(this.frmOptions_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
