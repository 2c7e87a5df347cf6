using Sunny.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
	public partial class FrmCyteNex : FrmWithCallBack
	{
		private void InitializeComponent()
		{
			components = new Container();
			MainContainer = new Sunny.UI.UISplitContainer();
			Tab1 = new Sunny.UI.UITabControl();
			TabProcess = new TabPage();
			BtnRefreshList = new Sunny.UI.UISymbolButton();
			BtnAddList = new Sunny.UI.UISymbolButton();
			LblSaveToList = new Sunny.UI.UILabel();
			SaveToList = new Sunny.UI.UIComboTreeView();
			BtnContinue = new Sunny.UI.UIButton();
			Category = new Sunny.UI.UIComboBox();
			LblCategory = new Sunny.UI.UILabel();
			Waiting = new Sunny.UI.UIProgressIndicator();
			BtnOtherOptions = new Sunny.UI.UIButton();
			BtnActions = new Sunny.UI.UIButton();
			IsDebug = new Sunny.UI.UICheckBox();
			LblData = new Sunny.UI.UILabel();
			LimitResults = new Sunny.UI.UITextBox();
			BtnExportToExcel = new Sunny.UI.UIButton();
			LblOptions = new Sunny.UI.UILabel();
			LblLimitResults = new Sunny.UI.UILabel();
			IsLoadImages = new Sunny.UI.UICheckBox();
			BtnProses = new Sunny.UI.UIButton();
			Progres = new Sunny.UI.UIProcessBar();
			this.TabResult = new TabPage();
			TabLogs = new TabPage();
			TimerWaiting = new System.Windows.Forms.Timer(components);
			MnActions = new Sunny.UI.UIContextMenuStrip();
			MnClearCache = new ToolStripMenuItem();
			MnTest = new ToolStripMenuItem();
			((ISupportInitialize)MainContainer).BeginInit();
			MainContainer.Panel2.SuspendLayout();
			MainContainer.SuspendLayout();
			Tab1.SuspendLayout();
			TabProcess.SuspendLayout();
			MnActions.SuspendLayout();
			SuspendLayout();
			// 
			// MainContainer
			// 
			MainContainer.ArrowColor = Color.FromArgb(0, 190, 172);
			MainContainer.CollapsePanel = Sunny.UI.UISplitContainer.UICollapsePanel.Panel2;
			MainContainer.Cursor = Cursors.Default;
			MainContainer.Dock = DockStyle.Fill;
			MainContainer.FixedPanel = FixedPanel.Panel2;
			MainContainer.Location = new Point(0, 35);
			MainContainer.MinimumSize = new Size(20, 20);
			MainContainer.Name = global::Module1.SERT("", 1792180266);
			MainContainer.Orientation = Orientation.Horizontal;
			MainContainer.Panel2.Controls.Add(Tab1);
			MainContainer.Size = new Size(960, 615);
			MainContainer.SplitterDistance = 374;
			MainContainer.SplitterWidth = 11;
			MainContainer.Style = UIStyle.Colorful;
			MainContainer.TabIndex = 0;
			MainContainer.TagString = global::Module1.SERT("", 1581882889);
			MainContainer.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// Tab1
			// 
			Tab1.Alignment = TabAlignment.Bottom;
			Tab1.Controls.Add(TabProcess);
			Tab1.Controls.Add(TabResult);
			Tab1.Controls.Add(TabLogs);
			Tab1.Dock = DockStyle.Fill;
			Tab1.DrawMode = TabDrawMode.OwnerDrawFixed;
			Tab1.FillColor = Color.FromArgb(238, 251, 250);
			Tab1.Font = new Font(global::Module1.SERT("ᓢᓔᓖᓞᓔᒑᓤᓸ", 1028658353), 10.5f);
			Tab1.Frame = null;
			Tab1.ItemSize = new Size(150, 40);
			Tab1.Location = new Point(0, 0);
			Tab1.MainPage = "";
			Tab1.Name = global::Module1.SERT("觐觥触覵", 712804740);
			Tab1.SelectedIndex = 0;
			Tab1.Size = new Size(960, 230);
			Tab1.SizeMode = TabSizeMode.Fixed;
			Tab1.Style = UIStyle.Colorful;
			Tab1.TabIndex = 0;
			Tab1.TabSelectedForeColor = Color.FromArgb(0, 190, 172);
			Tab1.TabSelectedHighColor = Color.FromArgb(0, 190, 172);
			Tab1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// TabProcess
			// 
			TabProcess.BackColor = Color.FromArgb(238, 251, 250);
			TabProcess.Controls.Add(BtnRefreshList);
			TabProcess.Controls.Add(BtnAddList);
			TabProcess.Controls.Add(LblSaveToList);
			TabProcess.Controls.Add(SaveToList);
			TabProcess.Controls.Add(BtnContinue);
			TabProcess.Controls.Add(Category);
			TabProcess.Controls.Add(LblCategory);
			TabProcess.Controls.Add(Waiting);
			TabProcess.Controls.Add(BtnOtherOptions);
			TabProcess.Controls.Add(BtnActions);
			TabProcess.Controls.Add(IsDebug);
			TabProcess.Controls.Add(LblData);
			TabProcess.Controls.Add(LimitResults);
			TabProcess.Controls.Add(BtnExportToExcel);
			TabProcess.Controls.Add(LblOptions);
			TabProcess.Controls.Add(LblLimitResults);
			TabProcess.Controls.Add(IsLoadImages);
			TabProcess.Controls.Add(BtnProses);
			TabProcess.Controls.Add(Progres);
			TabProcess.Location = new Point(0, 0);
			TabProcess.Name = global::Module1.SERT("", 1558699954);
			TabProcess.Size = new Size(960, 190);
			TabProcess.TabIndex = 0;
			TabProcess.Text = global::Module1.SERT("ࣈ࣪ࣷࣻࣽ࣫࣫", 491849880);
			// 
			// BtnRefreshList
			// 
			BtnRefreshList.Cursor = Cursors.Hand;
			BtnRefreshList.Enabled = false;
			BtnRefreshList.FillColor = Color.FromArgb(0, 190, 172);
			BtnRefreshList.FillColor2 = Color.FromArgb(0, 190, 172);
			BtnRefreshList.FillHoverColor = Color.FromArgb(51, 203, 189);
			BtnRefreshList.FillPressColor = Color.FromArgb(0, 152, 138);
			BtnRefreshList.FillSelectedColor = Color.FromArgb(0, 152, 138);
			BtnRefreshList.Font = new Font(global::Module1.SERT("", 940893210), 12f);
			BtnRefreshList.ImageAlign = ContentAlignment.TopLeft;
			BtnRefreshList.IsCircle = true;
			BtnRefreshList.Location = new Point(418, 79);
			BtnRefreshList.MinimumSize = new Size(1, 1);
			BtnRefreshList.Name = global::Module1.SERT("", 852200591);
			BtnRefreshList.Padding = new Padding(5, 9, 0, 0);
			BtnRefreshList.RectColor = Color.FromArgb(0, 190, 172);
			BtnRefreshList.RectHoverColor = Color.FromArgb(51, 203, 189);
			BtnRefreshList.RectPressColor = Color.FromArgb(0, 152, 138);
			BtnRefreshList.RectSelectedColor = Color.FromArgb(0, 152, 138);
			BtnRefreshList.Size = new Size(30, 33);
			BtnRefreshList.Style = UIStyle.Colorful;
			BtnRefreshList.Symbol = 61473;
			BtnRefreshList.SymbolSize = 20;
			BtnRefreshList.TabIndex = 116;
			BtnRefreshList.TipsFont = new Font(global::Module1.SERT("", 316921984), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			BtnRefreshList.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			BtnRefreshList.Click += new System.EventHandler(BtnRefreshList_Click);
			// 
			// BtnAddList
			// 
			BtnAddList.Cursor = Cursors.Hand;
			BtnAddList.Enabled = false;
			BtnAddList.FillColor = Color.FromArgb(0, 190, 172);
			BtnAddList.FillColor2 = Color.FromArgb(0, 190, 172);
			BtnAddList.FillHoverColor = Color.FromArgb(51, 203, 189);
			BtnAddList.FillPressColor = Color.FromArgb(0, 152, 138);
			BtnAddList.FillSelectedColor = Color.FromArgb(0, 152, 138);
			BtnAddList.Font = new Font(global::Module1.SERT("", 199215398), 12f);
			BtnAddList.ImageAlign = ContentAlignment.TopLeft;
			BtnAddList.IsCircle = true;
			BtnAddList.Location = new Point(384, 79);
			BtnAddList.MinimumSize = new Size(1, 1);
			BtnAddList.Name = global::Module1.SERT("", 739337252);
			BtnAddList.Padding = new Padding(6, 9, 0, 0);
			BtnAddList.RectColor = Color.FromArgb(0, 190, 172);
			BtnAddList.RectHoverColor = Color.FromArgb(51, 203, 189);
			BtnAddList.RectPressColor = Color.FromArgb(0, 152, 138);
			BtnAddList.RectSelectedColor = Color.FromArgb(0, 152, 138);
			BtnAddList.Size = new Size(30, 33);
			BtnAddList.Style = UIStyle.Colorful;
			BtnAddList.Symbol = 61543;
			BtnAddList.SymbolSize = 20;
			BtnAddList.TabIndex = 111;
			BtnAddList.TipsFont = new Font(global::Module1.SERT("", 1699419875), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			BtnAddList.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			BtnAddList.Click += new System.EventHandler(BtnAddList_Click);
			// 
			// LblSaveToList
			// 
			LblSaveToList.Font = new Font(global::Module1.SERT("", 286257657), 12f);
			LblSaveToList.Location = new Point(13, 82);
			LblSaveToList.Name = global::Module1.SERT("", 2030943388);
			LblSaveToList.Size = new Size(127, 23);
			LblSaveToList.Style = UIStyle.Colorful;
			LblSaveToList.TabIndex = 67;
			LblSaveToList.Text = global::Module1.SERT("", 909793756);
			LblSaveToList.TextAlign = ContentAlignment.MiddleLeft;
			LblSaveToList.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// SaveToList
			// 
			SaveToList.CheckBoxes = true;
			SaveToList.DropDownStyle = UIDropDownStyle.DropDownList;
			SaveToList.FillColor = Color.White;
			SaveToList.FillColor2 = Color.FromArgb(238, 251, 250);
			SaveToList.Font = new Font(global::Module1.SERT("", 426943724), 12f);
			SaveToList.Location = new Point(149, 81);
			SaveToList.Margin = new Padding(4, 5, 4, 5);
			SaveToList.MinimumSize = new Size(63, 0);
			SaveToList.Name = global::Module1.SERT("ﺋﺹﺮﺽﺌﺷﺔﺱﺫﺬ", 25558744);
			SaveToList.Padding = new Padding(0, 0, 30, 2);
			SaveToList.RectColor = Color.FromArgb(0, 190, 172);
			SaveToList.Size = new Size(225, 29);
			SaveToList.Style = UIStyle.Colorful;
			SaveToList.TabIndex = 7;
			SaveToList.TextAlignment = ContentAlignment.MiddleLeft;
			SaveToList.Watermark = "";
			SaveToList.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// BtnContinue
			// 
			BtnContinue.Cursor = Cursors.Hand;
			BtnContinue.FillColor = Color.FromArgb(220, 155, 40);
			BtnContinue.FillColor2 = Color.FromArgb(220, 155, 40);
			BtnContinue.FillHoverColor = Color.FromArgb(227, 175, 83);
			BtnContinue.FillPressColor = Color.FromArgb(176, 124, 32);
			BtnContinue.FillSelectedColor = Color.FromArgb(176, 124, 32);
			BtnContinue.Font = new Font(global::Module1.SERT("", 1388597133), 10.5f);
			BtnContinue.Location = new Point(492, 12);
			BtnContinue.MinimumSize = new Size(1, 1);
			BtnContinue.Name = global::Module1.SERT("", 1815255292);
			BtnContinue.RectColor = Color.FromArgb(220, 155, 40);
			BtnContinue.RectHoverColor = Color.FromArgb(227, 175, 83);
			BtnContinue.RectPressColor = Color.FromArgb(176, 124, 32);
			BtnContinue.RectSelectedColor = Color.FromArgb(176, 124, 32);
			BtnContinue.Size = new Size(99, 33);
			BtnContinue.Style = UIStyle.Orange;
			BtnContinue.StyleCustomMode = true;
			BtnContinue.TabIndex = 3;
			BtnContinue.Text = global::Module1.SERT("", 460220579);
			BtnContinue.Visible = false;
			BtnContinue.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			BtnContinue.Click += new System.EventHandler(BtnContinue_Click);
			// 
			// Category
			// 
			Category.DataSource = null;
			Category.DropDownStyle = UIDropDownStyle.DropDownList;
			Category.FillColor = Color.White;
			Category.FillColor2 = Color.FromArgb(238, 251, 250);
			Category.FilterMaxCount = 50;
			Category.Font = new Font(global::Module1.SERT("", 502244293), 12f);
			Category.ItemHoverColor = Color.FromArgb(204, 242, 238);
			Category.Items.AddRange(new object[]
			{
				global::Module1.SERT("", 1728476007),
				global::Module1.SERT("", 1592121310),
				global::Module1.SERT("", 1283777053),
				global::Module1.SERT("ᗜᖐᖖᗡᗨᎂᗪᎂᖐᗨᖊᖅᗨᗨ", 955585442),
				global::Module1.SERT("恜恓恆恓恅晔怷恓恅", 2049533556),
				global::Module1.SERT("", 489415386),
				global::Module1.SERT("殞毮殘殙歰淿殗淿殘殙毮", 98856415)
			});
			Category.ItemSelectBackColor = Color.FromArgb(0, 190, 172);
			Category.ItemSelectForeColor = Color.FromArgb(238, 251, 250);
			Category.Location = new Point(148, 13);
			Category.Margin = new Padding(4, 5, 4, 5);
			Category.MinimumSize = new Size(63, 0);
			Category.Name = global::Module1.SERT("", 825779877);
			Category.Padding = new Padding(0, 0, 30, 2);
			Category.RectColor = Color.FromArgb(0, 190, 172);
			Category.Size = new Size(226, 29);
			Category.Style = UIStyle.Colorful;
			Category.TabIndex = 1;
			Category.TextAlignment = ContentAlignment.MiddleLeft;
			Category.Watermark = global::Module1.SERT("\u12C6ዤዱዠዢዪዷዼ", 1562448517);
			Category.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			Category.SelectedIndexChanged += new System.EventHandler(Category_SelectedIndexChanged);
			// 
			// LblCategory
			// 
			LblCategory.Font = new Font(global::Module1.SERT("", 440666649), 12f);
			LblCategory.Location = new Point(13, 14);
			LblCategory.Name = global::Module1.SERT("", 1537005619);
			LblCategory.Size = new Size(127, 23);
			LblCategory.Style = UIStyle.Colorful;
			LblCategory.TabIndex = 36;
			LblCategory.Text = global::Module1.SERT("Ѭюћъшрѝі", 274007087);
			LblCategory.TextAlign = ContentAlignment.MiddleLeft;
			LblCategory.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// Waiting
			// 
			Waiting.Font = new Font(global::Module1.SERT("ꓠꓔꓕꓯꓤ", 1241803021), 12f);
			Waiting.ForeColor = Color.FromArgb(0, 190, 172);
			Waiting.Location = new Point(382, 47);
			Waiting.MinimumSize = new Size(1, 1);
			Waiting.Name = global::Module1.SERT("", 1265984230);
			Waiting.Size = new Size(32, 32);
			Waiting.Style = UIStyle.Colorful;
			Waiting.TabIndex = 32;
			Waiting.Text = global::Module1.SERT("ꯃ꯵\uABFDꯠ", 1252764564);
			Waiting.Visible = false;
			Waiting.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// BtnOtherOptions
			// 
			BtnOtherOptions.Cursor = Cursors.Hand;
			BtnOtherOptions.FillColor = Color.FromArgb(0, 190, 172);
			BtnOtherOptions.FillColor2 = Color.FromArgb(0, 190, 172);
			BtnOtherOptions.FillHoverColor = Color.FromArgb(51, 203, 189);
			BtnOtherOptions.FillPressColor = Color.FromArgb(0, 152, 138);
			BtnOtherOptions.FillSelectedColor = Color.FromArgb(0, 152, 138);
			BtnOtherOptions.Font = new Font(global::Module1.SERT("", 398069413), 10.5f);
			BtnOtherOptions.Location = new Point(492, 112);
			BtnOtherOptions.MinimumSize = new Size(1, 1);
			BtnOtherOptions.Name = global::Module1.SERT("", 1406304920);
			BtnOtherOptions.RectColor = Color.FromArgb(0, 190, 172);
			BtnOtherOptions.RectHoverColor = Color.FromArgb(51, 203, 189);
			BtnOtherOptions.RectPressColor = Color.FromArgb(0, 152, 138);
			BtnOtherOptions.RectSelectedColor = Color.FromArgb(0, 152, 138);
			BtnOtherOptions.Size = new Size(151, 33);
			BtnOtherOptions.Style = UIStyle.Colorful;
			BtnOtherOptions.TabIndex = 11;
			BtnOtherOptions.Text = global::Module1.SERT("", 725262574);
			BtnOtherOptions.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			BtnOtherOptions.Click += new System.EventHandler(BtnOtherOptions_Click);
			// 
			// BtnActions
			// 
			BtnActions.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnActions.Cursor = Cursors.Hand;
			BtnActions.Enabled = false;
			BtnActions.FillColor = Color.FromArgb(0, 190, 172);
			BtnActions.FillColor2 = Color.FromArgb(0, 190, 172);
			BtnActions.FillHoverColor = Color.FromArgb(51, 203, 189);
			BtnActions.FillPressColor = Color.FromArgb(0, 152, 138);
			BtnActions.FillSelectedColor = Color.FromArgb(0, 152, 138);
			BtnActions.Font = new Font(global::Module1.SERT("", 663866317), 10.5f);
			BtnActions.Location = new Point(841, 12);
			BtnActions.MinimumSize = new Size(1, 1);
			BtnActions.Name = global::Module1.SERT("Ｈ＞＄Ｋ）＞＃％＄９", 56360810);
			BtnActions.RectColor = Color.FromArgb(0, 190, 172);
			BtnActions.RectHoverColor = Color.FromArgb(51, 203, 189);
			BtnActions.RectPressColor = Color.FromArgb(0, 152, 138);
			BtnActions.RectSelectedColor = Color.FromArgb(0, 152, 138);
			BtnActions.Size = new Size(104, 33);
			BtnActions.Style = UIStyle.Colorful;
			BtnActions.TabIndex = 5;
			BtnActions.Text = global::Module1.SERT("", 430629236);
			BtnActions.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			BtnActions.Click += new System.EventHandler(BtnActions_Click);
			// 
			// IsDebug
			// 
			IsDebug.CheckBoxColor = Color.FromArgb(0, 190, 172);
			IsDebug.Cursor = Cursors.Hand;
			IsDebug.Font = new Font(global::Module1.SERT("", 84107609), 12f);
			IsDebug.Location = new Point(148, 118);
			IsDebug.MinimumSize = new Size(1, 1);
			IsDebug.Name = global::Module1.SERT("ꝀꝺꝍꝬꝫꝼꝮ", 1298704137);
			IsDebug.Padding = new Padding(22, 0, 0, 0);
			IsDebug.Size = new Size(120, 23);
			IsDebug.Style = UIStyle.Colorful;
			IsDebug.TabIndex = 9;
			IsDebug.Text = global::Module1.SERT("", 281447920);
			IsDebug.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			IsDebug.CheckedChanged += new System.EventHandler(IsDebug_CheckedChanged);
			// 
			// LblData
			// 
			LblData.Font = new Font(global::Module1.SERT("፹ፏፍፅፏጊ\u137F፣", 109908778), 12f);
			LblData.Location = new Point(222, 48);
			LblData.Name = global::Module1.SERT("", 805657251);
			LblData.Size = new Size(77, 23);
			LblData.Style = UIStyle.Colorful;
			LblData.TabIndex = 18;
			LblData.Text = global::Module1.SERT("ꜩꜬꜹꜬ", 1053206349);
			LblData.TextAlign = ContentAlignment.MiddleLeft;
			LblData.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// LimitResults
			// 
			LimitResults.ButtonFillColor = Color.FromArgb(0, 190, 172);
			LimitResults.ButtonFillHoverColor = Color.FromArgb(51, 203, 189);
			LimitResults.ButtonFillPressColor = Color.FromArgb(0, 152, 138);
			LimitResults.ButtonRectColor = Color.FromArgb(0, 190, 172);
			LimitResults.ButtonRectHoverColor = Color.FromArgb(51, 203, 189);
			LimitResults.ButtonRectPressColor = Color.FromArgb(0, 152, 138);
			LimitResults.Cursor = Cursors.IBeam;
			LimitResults.FillColor2 = Color.FromArgb(238, 251, 250);
			LimitResults.Font = new Font(global::Module1.SERT("", 333217963), 12f);
			LimitResults.Location = new Point(149, 47);
			LimitResults.Margin = new Padding(4, 5, 4, 5);
			LimitResults.MinimumSize = new Size(1, 16);
			LimitResults.Name = global::Module1.SERT("", 931889396);
			LimitResults.RectColor = Color.FromArgb(0, 190, 172);
			LimitResults.ScrollBarColor = Color.FromArgb(0, 190, 172);
			LimitResults.ShowText = false;
			LimitResults.Size = new Size(67, 29);
			LimitResults.Style = UIStyle.Colorful;
			LimitResults.TabIndex = 2;
			LimitResults.Text = global::Module1.SERT("ꮀ", 2114694064);
			LimitResults.TextAlignment = ContentAlignment.MiddleLeft;
			LimitResults.Type = UITextBox.UIEditType.Integer;
			LimitResults.Watermark = global::Module1.SERT("", 1354675882);
			LimitResults.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			LimitResults.TextChanged += new System.EventHandler(LimitResults_TextChanged);
			LimitResults.KeyDown += new KeyEventHandler(LimitResults_KeyDown);
			// 
			// BtnExportToExcel
			// 
			BtnExportToExcel.Cursor = Cursors.Hand;
			BtnExportToExcel.FillColor = Color.FromArgb(0, 190, 172);
			BtnExportToExcel.FillColor2 = Color.FromArgb(0, 190, 172);
			BtnExportToExcel.FillHoverColor = Color.FromArgb(51, 203, 189);
			BtnExportToExcel.FillPressColor = Color.FromArgb(0, 152, 138);
			BtnExportToExcel.FillSelectedColor = Color.FromArgb(0, 152, 138);
			BtnExportToExcel.Font = new Font(global::Module1.SERT("", 36434370), 10.5f);
			BtnExportToExcel.Location = new Point(492, 12);
			BtnExportToExcel.MinimumSize = new Size(1, 1);
			BtnExportToExcel.Name = global::Module1.SERT("ㅌㅺㅠㅋㅶㅾㅡㅼㅺㅚㅡㅋㅶㅭㅫㅢ", 1035088142);
			BtnExportToExcel.RectColor = Color.FromArgb(0, 190, 172);
			BtnExportToExcel.RectHoverColor = Color.FromArgb(51, 203, 189);
			BtnExportToExcel.RectPressColor = Color.FromArgb(0, 152, 138);
			BtnExportToExcel.RectSelectedColor = Color.FromArgb(0, 152, 138);
			BtnExportToExcel.Size = new Size(151, 33);
			BtnExportToExcel.Style = UIStyle.Colorful;
			BtnExportToExcel.TabIndex = 3;
			BtnExportToExcel.Text = global::Module1.SERT("", 2082159332);
			BtnExportToExcel.Visible = false;
			BtnExportToExcel.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			BtnExportToExcel.Click += new System.EventHandler(BtnExportToExcel_Click);
			// 
			// LblOptions
			// 
			LblOptions.Font = new Font(global::Module1.SERT("꒗꒡꒣꒫꒡ꓤ꒑\uA48D", 876061892), 12f);
			LblOptions.Location = new Point(13, 118);
			LblOptions.Name = global::Module1.SERT("ҝҳҽҞҡҥҸҾҿҢ", 219153617);
			LblOptions.Size = new Size(127, 23);
			LblOptions.Style = UIStyle.Colorful;
			LblOptions.TabIndex = 14;
			LblOptions.Text = global::Module1.SERT("", 2054003538);
			LblOptions.TextAlign = ContentAlignment.MiddleLeft;
			LblOptions.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// LblLimitResults
			// 
			LblLimitResults.Font = new Font(global::Module1.SERT("", 1166501584), 12f);
			LblLimitResults.Location = new Point(13, 48);
			LblLimitResults.Name = global::Module1.SERT("", 333048341);
			LblLimitResults.Size = new Size(127, 23);
			LblLimitResults.Style = UIStyle.Colorful;
			LblLimitResults.TabIndex = 13;
			LblLimitResults.Text = global::Module1.SERT("ႄႡႥႡႼშႚႭႻႽႤႼႻ", 1186599112);
			LblLimitResults.TextAlign = ContentAlignment.MiddleLeft;
			LblLimitResults.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// IsLoadImages
			// 
			IsLoadImages.CheckBoxColor = Color.FromArgb(0, 190, 172);
			IsLoadImages.Cursor = Cursors.Hand;
			IsLoadImages.Font = new Font(global::Module1.SERT("", 1485786300), 12f);
			IsLoadImages.Location = new Point(265, 118);
			IsLoadImages.MinimumSize = new Size(1, 1);
			IsLoadImages.Name = global::Module1.SERT("⌀⌺⌅⌦⌨⌭⌀⌤⌨⌮⌬⌺", 248062793);
			IsLoadImages.Padding = new Padding(22, 0, 0, 0);
			IsLoadImages.Size = new Size(223, 23);
			IsLoadImages.Style = UIStyle.Colorful;
			IsLoadImages.TabIndex = 10;
			IsLoadImages.Text = global::Module1.SERT("⫣⫀⫎⫋⪏⫆⫂⫎⫈⫊⫝̸", 1515399855);
			IsLoadImages.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			IsLoadImages.CheckedChanged += new System.EventHandler(IsLoadImages_CheckedChanged);
			// 
			// BtnProses
			// 
			BtnProses.Cursor = Cursors.Hand;
			BtnProses.Enabled = false;
			BtnProses.FillColor = Color.FromArgb(0, 190, 172);
			BtnProses.FillColor2 = Color.FromArgb(0, 190, 172);
			BtnProses.FillHoverColor = Color.FromArgb(51, 203, 189);
			BtnProses.FillPressColor = Color.FromArgb(0, 152, 138);
			BtnProses.FillSelectedColor = Color.FromArgb(0, 152, 138);
			BtnProses.Font = new Font(global::Module1.SERT("", 1233007824), 10.5f);
			BtnProses.Location = new Point(384, 12);
			BtnProses.MinimumSize = new Size(1, 1);
			BtnProses.Name = global::Module1.SERT("", 1598220397);
			BtnProses.RectColor = Color.FromArgb(0, 190, 172);
			BtnProses.RectHoverColor = Color.FromArgb(51, 203, 189);
			BtnProses.RectPressColor = Color.FromArgb(0, 152, 138);
			BtnProses.RectSelectedColor = Color.FromArgb(0, 152, 138);
			BtnProses.Size = new Size(86, 33);
			BtnProses.Style = UIStyle.Colorful;
			BtnProses.TabIndex = 2;
			BtnProses.Text = global::Module1.SERT("ꝌꝫꝾꝭꝫ", 1512679199);
			BtnProses.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			BtnProses.Click += new System.EventHandler(BtnProses_Click);
			// 
			// Progres
			// 
			Progres.FillColor = Color.FromArgb(238, 251, 250);
			Progres.Font = new Font(global::Module1.SERT("", 107274215), 10.5f);
			Progres.ForeColor = Color.FromArgb(0, 190, 172);
			Progres.Location = new Point(492, 12);
			Progres.MinimumSize = new Size(70, 3);
			Progres.Name = global::Module1.SERT("", 2057684515);
			Progres.RectColor = Color.FromArgb(0, 190, 172);
			Progres.Size = new Size(239, 33);
			Progres.Style = UIStyle.Colorful;
			Progres.TabIndex = 0;
			Progres.Text = global::Module1.SERT("", 392579434);
			Progres.Visible = false;
			Progres.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// TabResult
			// 
			TabResult.BackColor = Color.FromArgb(238, 251, 250);
			TabResult.Location = new Point(0, 0);
			TabResult.Name = global::Module1.SERT("⒥⒐⒓⒣⒔⒂⒄⒝⒅", 1467360497);
			TabResult.Size = new Size(200, 60);
			TabResult.TabIndex = 1;
			TabResult.Text = global::Module1.SERT("❅❲❤❢❻❣❤", 559425303);
			// 
			// TabLogs
			// 
			TabLogs.BackColor = Color.FromArgb(238, 251, 250);
			TabLogs.Location = new Point(0, 0);
			TabLogs.Name = global::Module1.SERT("ⅅ⅄ⅅ⅀ⅎⅆ⅒", 367587733);
			TabLogs.Size = new Size(200, 60);
			TabLogs.TabIndex = 2;
			TabLogs.Text = global::Module1.SERT("鰹鰚鰒鰆", 1551080565);
			// 
			// TimerWaiting
			// 
			TimerWaiting.Interval = 1000;
			TimerWaiting.Tick += new System.EventHandler(TimerWaiting_Tick);
			// 
			// MnActions
			// 
			MnActions.BackColor = Color.FromArgb(238, 251, 250);
			MnActions.Font = new Font(global::Module1.SERT("҈ҤҧҷҷҳҭҵҵҳҺҶҫҺҴҧҳการ\u0489", 1635738370), 12f);
			MnActions.ForeColor = Color.FromArgb(48, 48, 48);
			MnActions.ImageScalingSize = new Size(24, 24);
			MnActions.Items.AddRange(new ToolStripItem[]
			{
				MnClearCache,
				MnTest
			});
			MnActions.Name = global::Module1.SERT("", 994070368);
			MnActions.Size = new Size(163, 56);
			MnActions.Style = UIStyle.Colorful;
			MnActions.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
			// 
			// MnClearCache
			// 
			MnClearCache.Name = global::Module1.SERT("", 1326698507);
			MnClearCache.Size = new Size(162, 26);
			MnClearCache.Text = global::Module1.SERT("ӂӆӅǄӈӍӌ", 112933471);
			MnClearCache.Click += new System.EventHandler(MnClearCache_Click);
			// 
			// MnTest
			// 
			MnTest.Name = global::Module1.SERT("", 161991432);
			MnTest.Size = new Size(162, 26);
			MnTest.Text = global::Module1.SERT("\uEC01\uEC30\uEC26\uEC21", 274525269);
			MnTest.Click += new System.EventHandler(MnTest_Click);
			// 
			// FrmCyteNex
			// 
			AllowShowTitle = true;
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(960, 650);
			Controls.Add(MainContainer);
			Name = global::Module1.SERT("pqbjbhbq̸", 1929170242);
			Padding = new Padding(0, 35, 0, 0);
			base.PageIndex = 1012;
			base.RectColor = Color.FromArgb(0, 190, 172);
			base.ShowTitle = true;
			base.Style = UIStyle.Colorful;
			base.Symbol = 362073;
			Text = global::Module1.SERT("", 971240615);
			MainContainer.Panel2.ResumeLayout(false);
			((ISupportInitialize)MainContainer).EndInit();
			MainContainer.ResumeLayout(false);
			Tab1.ResumeLayout(false);
			TabProcess.ResumeLayout(false);
			MnActions.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
