/*
 * Drives the real options form against an XML settings file written next to the test exe, checking
 * what it shows and what it saves. Each test calls Open, which writes strConfig and shows a fresh
 * form. It then finds controls by name, sets their values, presses buttons with PerformClick, and
 * reads the saved file back through small XPath helpers. Any dialog a button opens is answered by
 * a timer that Answer arms, and Answer must run before the click because the click blocks until
 * the dialog closes. Every test rewrites the same file path, so no test depends on what an earlier
 * one saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Pro_FastFind.Tests
{
	/// <summary>
	/// Runs each job of the options dialog through the real form, on a settings file written beside the test exe.
	/// </summary>
	public class frmOptionsTests : IDisposable
	{
		// The file the form reads on Load and writes on Apply
		static readonly string strConfigPath = Path.Combine(Application.StartupPath, "ProFastFindConfig.xml");

		// Two directories with a program launcher between them, and a distinct value for every setting
		const string strConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<pffc>
	<config>
		<setting type=""baseDirectories""><basedirectory>/data/one</basedirectory><programlauncher>/apps/tool.exe</programlauncher><basedirectory>/data/two</basedirectory></setting>
		<setting type=""recursionLevels"">3</setting>
		<setting type=""rootDirSpacers"">1</setting>
		<setting type=""startLocationLeft"">40</setting>
		<setting type=""startLocationTop"">30</setting>
		<setting type=""numberOfColumns"">4</setting>
		<setting type=""appHeight"">500</setting>
		<setting type=""fontSize"">7</setting>
		<setting type=""dirColor"">-65536</setting>
		<setting type=""plColor"">-16744448</setting>
		<setting type=""backColor"">-256</setting>
	</config>
	<fs Regenerate=""false"" />
</pffc>";

		/// <summary>
		/// Null until Open runs, which is why Dispose uses the null-conditional call.
		/// </summary>
		frmOptions form;

		// Write the settings file and open the form as the program does; Show runs its Load handler
		void Open()
		{
			// The file is written before the form is built, so the form's Load reads exactly this
			// content and any file left by an earlier test is overwritten.
			File.WriteAllText(strConfigPath, strConfig);
			form = new frmOptions();
			form.Show();
		}

		/// <summary>
		/// xunit builds a new instance for each test and calls Dispose afterwards, which closes
		/// that test's form.
		/// </summary>
		public void Dispose()
		{
			form?.Dispose();
		}

		T Find<T>(string strName) where T : Control
		{
			// The string indexer searches only the form's own top-level controls by Name, and the
			// cast fails if the control's type differs.
			return (T) form.Controls[strName];
		}

		void Click(string strName)
		{
			// When the button opens a modal dialog, this call returns only after that dialog has
			// closed.
			Find<Button>(strName).PerformClick();
		}

		/// <summary>
		/// Looked up again on each use, so it always refers to the current form.
		/// </summary>
		ListBox List => Find<ListBox>("lstRootDirectories");

		static XmlDocument Saved()
		{
			XmlDocument xSaved = new XmlDocument();
			// The file is reloaded from disk each time, so it shows the result of the latest
			// Apply.
			xSaved.Load(strConfigPath);
			return xSaved;
		}

		static string Setting(XmlDocument xSaved, string strType)
		{
			// Reads the setting's text node; for example, fontSize in strConfig gives "7". It
			// throws if the setting is missing or has no text.
			return xSaved.SelectSingleNode("/pffc/config/setting[@type='" + strType + "']/text()").Value;
		}

		// The saved list as "element:text" pairs, in file order
		static string[] SavedList(XmlDocument xSaved)
		{
			// The element name tells plain directories from launchers, so strConfig yields
			// "basedirectory:/data/one", "programlauncher:/apps/tool.exe",
			// "basedirectory:/data/two".
			return xSaved.SelectNodes("/pffc/config/setting[@type='baseDirectories']/*").Cast<XmlNode>()
				.Select(xnItem => xnItem.Name + ":" + xnItem.InnerText).ToArray();
		}

		static string Regenerate(XmlDocument xSaved)
		{
			// Apply sets this flag to "true" when the saved change needs the file system
			// regenerated; strConfig starts it at "false".
			return xSaved.SelectSingleNode("/pffc/fs/@Regenerate").Value;
		}

		// Wait for the next modal dialog, fill it in as a user would, then press its button
		static void Answer(string strButton, Action<Form> fillIn = null)
		{
			// A Windows Forms timer ticks through the UI message loop, which the modal dialog
			// keeps pumping, so the tick runs while the button's click is still blocked.
			Timer tmrWait = new Timer { Interval = 100 };
			tmrWait.Tick += (sender, e) =>
			{
				// Only the dialog is modal, because Open shows the options form with Show. Ticks
				// that find no dialog return and wait another 100 ms.
				Form frmDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (frmDialog == null)
					return;
				// The timer is stopped before the dialog is touched, so it cannot also answer a
				// later dialog.
				tmrWait.Dispose();
				fillIn?.Invoke(frmDialog);
				// The button is matched by its caption, and First throws if no button has that
				// text.
				frmDialog.Controls.OfType<Button>().First(b => b.Text == strButton).PerformClick();
			};
			tmrWait.Start();
		}

		// Type a colour into the Red, Green and Blue boxes of the colour dialog (the right-hand column)
		static Action<Form> TypeColor(Color color)
		{
			return frmDialog =>
			{
				// OnKeyPress is protected, so reflection is used to let the dialog's key handling
				// see a typed key.
				MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
				// Sorting by Left and then Top groups the boxes column by column. Skipping the
				// first three leaves the right-hand column from top to bottom, which is taken as
				// Red, Green and Blue.
				TextBox[] txtRGB = frmDialog.Controls.OfType<TextBox>().OrderBy(t => t.Left).ThenBy(t => t.Top).Skip(3).ToArray();
				int[] intRGB = { color.R, color.G, color.B };
				for (int i = 0; i < 3; i++)
				{
					// The keypress carries only the first digit, for example '3' for 30, and the
					// full number is then set as the text.
					onKeyPress.Invoke(txtRGB[i], new object[] { new KeyPressEventArgs(intRGB[i].ToString()[0]) });
					txtRGB[i].Text = intRGB[i].ToString();
				}
			};
		}

		[Fact]
		public void Open_ShowsEverySettingOfTheFile()
		{
			Open();

			// A launcher is listed with a "(pl) " prefix, and the file order is kept.
			Assert.Equal(new object[] { "/data/one", "(pl) /apps/tool.exe", "/data/two" }, List.Items.Cast<object>().ToArray());
			Assert.Equal("3", Find<ComboBox>("cboRecursion").Text);
			Assert.True(Find<CheckBox>("chkSpacers").Checked);
			// startLocationTop (30) fills txtTop and startLocationLeft (40) fills txtLeft,
			// although the file lists left first.
			Assert.Equal("30", Find<TextBox>("txtTop").Text);
			Assert.Equal("40", Find<TextBox>("txtLeft").Text);
			Assert.Equal("4", Find<ComboBox>("cboNumColumns").Text);
			Assert.Equal("500", Find<TextBox>("txtHeight").Text);
			Assert.Equal("7", Find<ComboBox>("cboFontSize").Text);
			Assert.Equal(-65536, Find<Label>("lblDirColor").BackColor.ToArgb());
			Assert.Equal(-16744448, Find<Label>("lblPLColor").BackColor.ToArgb());
			Assert.Equal(-256, Find<Label>("lblBackColor").BackColor.ToArgb());
		}

		[Fact]
		public void AddTypedDirectory_AppendsSelectsAndClearsTheBox()
		{
			Open();

			// An empty box adds nothing
			Click("cmdAddRoot");
			// The three entries read from the file are all that is there.
			Assert.Equal(3, List.Items.Count);

			Find<TextBox>("txtAddRoot").Text = "/data/three";
			Click("cmdAddRoot");

			Assert.Equal("/data/three", List.Items[3]);
			Assert.Equal(3, List.SelectedIndex);
			Assert.Equal("", Find<TextBox>("txtAddRoot").Text);

			Click("cmdApply");
			XmlDocument xSaved = Saved();
			Assert.Equal(new[] { "basedirectory:/data/one", "programlauncher:/apps/tool.exe", "basedirectory:/data/two", "basedirectory:/data/three" }, SavedList(xSaved));
			// Changing the list makes Apply ask for regeneration.
			Assert.Equal("true", Regenerate(xSaved));
		}

		[Fact]
		public void BrowseForDirectory_AddsTheConfirmedFolderOnly()
		{
			Open();

			// Cancel adds nothing
			Answer("Cancel");
			Click("cmdBrowse");
			Assert.Equal(3, List.Items.Count);

			// Walk the folder tree from My Computer down to the test's own folder, then press OK
			Answer("OK", frmDialog =>
			{
				TreeView tvwFolders = frmDialog.Controls.OfType<TreeView>().First();
				TreeNode tnFolder = tvwFolders.Nodes[0];
				tnFolder.Expand();
				// The child tagged "/" is the file-system root. Each path segment is then expanded
				// in turn; for example, "/a/b" walks "a" and then "b".
				tnFolder = tnFolder.Nodes.Cast<TreeNode>().First(tn => "/".Equals(tn.Tag));
				foreach (string strPart in Application.StartupPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
				{
					tnFolder.Expand();
					tnFolder = tnFolder.Nodes.Cast<TreeNode>().First(tn => tn.Text == strPart);
				}
				tvwFolders.SelectedNode = tnFolder;
			});
			Click("cmdBrowse");

			Assert.Equal(Application.StartupPath, List.Items[3]);
			Assert.Equal(3, List.SelectedIndex);
		}

		[Fact]
		public void AddProgramLauncher_IsListedWithPrefixAndSavedAsProgramLauncher()
		{
			Open();
			string strProgram = Path.Combine(Application.StartupPath, "ProFastFind.exe");

			// Type the program's path into the File name box and press Open
			Answer("Open", frmDialog =>
				frmDialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strProgram);
			Click("cmdAddProgramLauncher");

			Assert.Equal("(pl) " + strProgram, List.Items[3]);
			Assert.Equal(3, List.SelectedIndex);

			Click("cmdApply");
			// The launcher is saved without its display prefix, as a programlauncher element.
			Assert.Equal("programlauncher:" + strProgram, SavedList(Saved())[3]);
		}

		[Fact]
		public void Delete_RemovesTheSelectedEntryOnly()
		{
			Open();

			// Nothing selected: nothing goes
			Click("cmdDeleteRoot");
			Assert.Equal(3, List.Items.Count);

			List.SelectedIndex = 1;
			Click("cmdDeleteRoot");
			Assert.Equal(new object[] { "/data/one", "/data/two" }, List.Items.Cast<object>().ToArray());

			Click("cmdApply");
			Assert.Equal(new[] { "basedirectory:/data/one", "basedirectory:/data/two" }, SavedList(Saved()));
		}

		[Fact]
		public void MoveUpAndDown_SwapWithTheNeighbourAndStopAtTheEnds()
		{
			Open();

			// The launcher moves to the top and stays selected, then no further
			List.SelectedIndex = 1;
			Click("cmdMoveUp");
			Assert.Equal("(pl) /apps/tool.exe", List.Items[0]);
			Assert.Equal(0, List.SelectedIndex);
			Click("cmdMoveUp");
			// An entry already at the top does not move.
			Assert.Equal("(pl) /apps/tool.exe", List.Items[0]);

			// The bottom entry does not move down; the top one moves down one place
			List.SelectedIndex = 2;
			Click("cmdMoveDown");
			// An entry already at the bottom does not move.
			Assert.Equal("/data/two", List.Items[2]);
			List.SelectedIndex = 0;
			Click("cmdMoveDown");
			Assert.Equal(1, List.SelectedIndex);
			Assert.Equal(new object[] { "/data/one", "(pl) /apps/tool.exe", "/data/two" }, List.Items.Cast<object>().ToArray());

			// Move the last directory to the top and save that order
			List.SelectedIndex = 2;
			// The order is now /data/one, the launcher, /data/two. Moving index 2 up twice gives
			// /data/two, /data/one, then the launcher.
			Click("cmdMoveUp");
			Click("cmdMoveUp");
			Click("cmdApply");
			Assert.Equal(new[] { "basedirectory:/data/two", "basedirectory:/data/one", "programlauncher:/apps/tool.exe" }, SavedList(Saved()));
		}

		[Fact]
		public void Colours_ConfirmedColourIsShownAndSavedCancelKeepsTheOld()
		{
			Open();

			Answer("OK", TypeColor(Color.FromArgb(10, 20, 30)));
			Click("cmdDirColor");
			Answer("OK", TypeColor(Color.FromArgb(40, 50, 60)));
			Click("cmdPLColor");
			Answer("Cancel", TypeColor(Color.FromArgb(70, 80, 90)));
			Click("cmdBackColor");
			// Cancelling the dialog keeps the old colour.
			Assert.Equal(-256, Find<Label>("lblBackColor").BackColor.ToArgb());
			Answer("OK", TypeColor(Color.FromArgb(70, 80, 90)));
			Click("cmdBackColor");

			Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Find<Label>("lblDirColor").BackColor.ToArgb());
			Assert.Equal(Color.FromArgb(40, 50, 60).ToArgb(), Find<Label>("lblPLColor").BackColor.ToArgb());
			Assert.Equal(Color.FromArgb(70, 80, 90).ToArgb(), Find<Label>("lblBackColor").BackColor.ToArgb());

			Click("cmdApply");
			XmlDocument xSaved = Saved();
			Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb().ToString(), Setting(xSaved, "dirColor"));
			Assert.Equal(Color.FromArgb(40, 50, 60).ToArgb().ToString(), Setting(xSaved, "plColor"));
			Assert.Equal(Color.FromArgb(70, 80, 90).ToArgb().ToString(), Setting(xSaved, "backColor"));
			// Changing only colours does not set Regenerate.
			Assert.Equal("false", Regenerate(xSaved));
		}

		[Fact]
		public void Apply_WritesEveryValueWithTheFormsRules()
		{
			Open();
			Find<ComboBox>("cboRecursion").Text = "5";
			Find<CheckBox>("chkSpacers").Checked = false;
			Find<TextBox>("txtTop").Text = "-5";
			Find<TextBox>("txtLeft").Text = "-1";
			Find<ComboBox>("cboNumColumns").Text = "6";
			Find<TextBox>("txtHeight").Text = "10";
			Find<ComboBox>("cboFontSize").Text = "-3";

			// Apply clamps the values: the negative top, left and font size become 0, and a height
			// of 10 is raised to 25.
			Click("cmdApply");

			// A successful Apply sets the form's result to OK.
			Assert.Equal(DialogResult.OK, form.DialogResult);
			XmlDocument xSaved = Saved();
			Assert.Equal("5", Setting(xSaved, "recursionLevels"));
			Assert.Equal("0", Setting(xSaved, "rootDirSpacers"));
			Assert.Equal("0", Setting(xSaved, "startLocationTop"));
			Assert.Equal("0", Setting(xSaved, "startLocationLeft"));
			Assert.Equal("6", Setting(xSaved, "numberOfColumns"));
			Assert.Equal("25", Setting(xSaved, "appHeight"));
			Assert.Equal("0", Setting(xSaved, "fontSize"));
			Assert.Equal(new[] { "basedirectory:/data/one", "programlauncher:/apps/tool.exe", "basedirectory:/data/two" }, SavedList(xSaved));
		}

		[Theory]
		[InlineData("recursion", "true")]
		[InlineData("spacers", "true")]
		[InlineData("none", "false")]
		public void Apply_RegeneratesOnlyForListRecursionOrSpacers(string strEdit, string strRegenerate)
		{
			Open();
			// Position, size and font edits beside the one under test
			Find<TextBox>("txtLeft").Text = "70";
			Find<TextBox>("txtHeight").Text = "300";
			Find<ComboBox>("cboFontSize").Text = "5";
			// Only the recursion or spacer edit should set Regenerate, while the position, height
			// and font edits alone leave it "false".
			if (strEdit == "recursion")
				Find<ComboBox>("cboRecursion").Text = "2";
			if (strEdit == "spacers")
				Find<CheckBox>("chkSpacers").Checked = false;

			Click("cmdApply");

			XmlDocument xSaved = Saved();
			Assert.Equal(strRegenerate, Regenerate(xSaved));
			Assert.Equal("70", Setting(xSaved, "startLocationLeft"));
			Assert.Equal("300", Setting(xSaved, "appHeight"));
			Assert.Equal("5", Setting(xSaved, "fontSize"));
		}

		[Fact]
		public void Apply_HeightThatIsNotANumberIsShownAndCanBeCorrected()
		{
			Open();
			Find<TextBox>("txtHeight").Text = "tall";

			// A message is shown, the form stays open and the file is unchanged
			bool blShown = false;
			// The message box is answered with OK, and the flag records that it appeared.
			Answer("OK", frmMessage => blShown = true);
			Click("cmdApply");
			Assert.True(blShown);
			// A result of None means the form stays open for correction.
			Assert.Equal(DialogResult.None, form.DialogResult);
			// The file is compared character by character, which shows it was not rewritten.
			Assert.Equal(strConfig, File.ReadAllText(strConfigPath));

			// The corrected value is saved
			Find<TextBox>("txtHeight").Text = "300";
			Click("cmdApply");
			Assert.Equal("300", Setting(Saved(), "appHeight"));
		}

		[Fact]
		public void Cancel_LeavesTheFileUnchanged()
		{
			Open();
			Find<TextBox>("txtAddRoot").Text = "/data/three";
			Click("cmdAddRoot");
			Find<TextBox>("txtTop").Text = "99";
			Find<CheckBox>("chkSpacers").Checked = false;

			// Cancel discards the added directory, the new top value and the spacer change.
			Click("cmdCancel");

			Assert.Equal(DialogResult.Cancel, form.DialogResult);
			Assert.Equal(strConfig, File.ReadAllText(strConfigPath));
		}
	}
}
