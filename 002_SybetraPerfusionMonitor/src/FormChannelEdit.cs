/*
 * Shows one channel's read-only details and lets the user change its displayed name and colour.
 * Load copies the fields from MyChannelAssignment and calls FillColors. FillColors builds
 * _ListColors and the combo items side by side, so an index into one picks the same colour in the
 * other. OK writes the trimmed name and the colour at the selected index back to the entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor {
	/// <summary>
	/// Edits one channel of the startup grid. The caller sets MyChannelAssignment to the list entry
	/// itself; OK writes the displayed name and colour into that entry and Cancel leaves it as it was.
	/// An empty name drops the channel when Start is pressed (ChannelAssignments.SetSubLists).
	/// </summary>
	public class FormChannelEdit : System.Windows.Forms.Form {
		/// <summary>
		/// This must be set before the form loads, because Load and OK both read it without a null
		/// check.
		/// </summary>
		public ChannelAssignment MyChannelAssignment;
		/// <summary>One colour per comboColor item, in the same order.</summary>
		private List<Color> _ListColors;
		private LanroNo.Button butCancel;
		private LanroNo.Button butOK;
		private Label labelChassis;
		private TextBox textChassis;
		private Label labelModule;
		private TextBox textModule;
		private Label labelModel;
		private TextBox textModel;
		private Label labelChannel;
		private TextBox textChannel;
		private Label labelType;
		private TextBox textType;
		private Label labelDisplayedName;
		private TextBox textDisplayedName;
		private Label labelColor;
		private ComboBox comboColor;
		private Panel panelColor;
		private Label labelEmptyName;
		private System.ComponentModel.IContainer components = null;

		public FormChannelEdit() {
			InitializeComponent();
		}

		private void FormChannelEdit_Load(object sender,EventArgs e) {
			textChassis.Text=MyChannelAssignment.ChassisName;
			textModule.Text=MyChannelAssignment.ModuleName;
			textModel.Text=MyChannelAssignment.ModuleModel;
			textChannel.Text=MyChannelAssignment.Channel;
			textType.Text=MyChannelAssignment.ChannelType.ToString();
			textDisplayedName.Text=MyChannelAssignment.DisplayedName;
			FillColors();
		}

		/// <summary>
		/// Lists every named colour the config accepts (Color.FromName). A channel colour that is not
		/// one of them, such as a "#hex" colour from the config, is added at the top as it is, so OK
		/// without a new choice keeps it exactly.
		/// </summary>
		private void FillColors() {
			_ListColors=new List<Color>();
			comboColor.Items.Clear();
			foreach(KnownColor knownColor in Enum.GetValues(typeof(KnownColor))) {
				Color color=Color.FromKnownColor(knownColor);
				// System colours and Transparent are left out, so only ordinary named colours are
				// offered.
				if(color.IsSystemColor || knownColor==KnownColor.Transparent) {
					continue;
				}
				_ListColors.Add(color);
				comboColor.Items.Add(color.Name);
			}
			Color colorCur=MyChannelAssignment.ChannelColor;
			int index=-1;
			if(colorCur.IsKnownColor) {
				index=_ListColors.FindIndex(x => x.Name==colorCur.Name);
			}
			// A colour with no matching item is inserted at index 0 in both lists, so they stay
			// aligned. This covers an empty colour, a system colour or one built from ARGB.
			if(index==-1) {
				string name;
				if(colorCur.IsEmpty) {
					name="(none)";
				}
				else if(colorCur.IsNamedColor) {
					name=colorCur.Name;
				}
				else {
					// An unnamed colour is labelled in HTML form, for example #FF0000 for ARGB
					// 255,255,0,0.
					name=ColorTranslator.ToHtml(colorCur);
				}
				_ListColors.Insert(0,colorCur);
				comboColor.Items.Insert(0,name);
				index=0;
			}
			// Setting the index also raises SelectedIndexChanged, which sets the swatch as well.
			comboColor.SelectedIndex=index;
			panelColor.BackColor=_ListColors[index];
		}

		private void comboColor_SelectedIndexChanged(object sender,EventArgs e) {
			if(comboColor.SelectedIndex==-1) {
				return;
			}
			panelColor.BackColor=_ListColors[comboColor.SelectedIndex];
		}

		private void butOK_Click(object sender,EventArgs e) {
			// A name of only spaces trims to empty, which drops the channel at Start.
			MyChannelAssignment.DisplayedName=textDisplayedName.Text.Trim();
			// FillColors always selects an item, and the drop-down list style gives the user no
			// way to clear it, so this index points into _ListColors.
			MyChannelAssignment.ChannelColor=_ListColors[comboColor.SelectedIndex];
			DialogResult=DialogResult.OK;
		}

		private void butCancel_Click(object sender,EventArgs e) {
			DialogResult=DialogResult.Cancel;
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.butCancel = new LanroNo.Button();
			this.butOK = new LanroNo.Button();
			this.labelChassis = new System.Windows.Forms.Label();
			this.textChassis = new System.Windows.Forms.TextBox();
			this.labelModule = new System.Windows.Forms.Label();
			this.textModule = new System.Windows.Forms.TextBox();
			this.labelModel = new System.Windows.Forms.Label();
			this.textModel = new System.Windows.Forms.TextBox();
			this.labelChannel = new System.Windows.Forms.Label();
			this.textChannel = new System.Windows.Forms.TextBox();
			this.labelType = new System.Windows.Forms.Label();
			this.textType = new System.Windows.Forms.TextBox();
			this.labelDisplayedName = new System.Windows.Forms.Label();
			this.textDisplayedName = new System.Windows.Forms.TextBox();
			this.labelColor = new System.Windows.Forms.Label();
			this.comboColor = new System.Windows.Forms.ComboBox();
			this.panelColor = new System.Windows.Forms.Panel();
			this.labelEmptyName = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// butCancel
			// 
			this.butCancel.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butCancel.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butCancel.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butCancel.ColorPerimeter = System.Drawing.Color.Empty;
			this.butCancel.CornerRadius = 4F;
			this.butCancel.IsLit = false;
			this.butCancel.Location = new System.Drawing.Point(238,240);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(70,23);
			this.butCancel.TabIndex = 17;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butOK
			// 
			this.butOK.AdjustImageLocation = new System.Drawing.Point(0,0);
			this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butOK.BtnShape = LanroNo.enumType.BtnShape.Rectangle;
			this.butOK.BtnStyle = LanroNo.enumType.XPStyle.Silver;
			this.butOK.ColorPerimeter = System.Drawing.Color.Empty;
			this.butOK.CornerRadius = 4F;
			this.butOK.IsLit = false;
			this.butOK.Location = new System.Drawing.Point(162,240);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(70,23);
			this.butOK.TabIndex = 16;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// labelChassis
			// 
			this.labelChassis.Location = new System.Drawing.Point(12,12);
			this.labelChassis.Name = "labelChassis";
			this.labelChassis.Size = new System.Drawing.Size(95,19);
			this.labelChassis.TabIndex = 0;
			this.labelChassis.Text = "Chassis";
			this.labelChassis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textChassis
			// 
			this.textChassis.Location = new System.Drawing.Point(113,12);
			this.textChassis.Name = "textChassis";
			this.textChassis.ReadOnly = true;
			this.textChassis.Size = new System.Drawing.Size(195,20);
			this.textChassis.TabIndex = 1;
			this.textChassis.TabStop = false;
			// 
			// labelModule
			// 
			this.labelModule.Location = new System.Drawing.Point(12,38);
			this.labelModule.Name = "labelModule";
			this.labelModule.Size = new System.Drawing.Size(95,19);
			this.labelModule.TabIndex = 2;
			this.labelModule.Text = "Module";
			this.labelModule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textModule
			// 
			this.textModule.Location = new System.Drawing.Point(113,38);
			this.textModule.Name = "textModule";
			this.textModule.ReadOnly = true;
			this.textModule.Size = new System.Drawing.Size(195,20);
			this.textModule.TabIndex = 3;
			this.textModule.TabStop = false;
			// 
			// labelModel
			// 
			this.labelModel.Location = new System.Drawing.Point(12,64);
			this.labelModel.Name = "labelModel";
			this.labelModel.Size = new System.Drawing.Size(95,19);
			this.labelModel.TabIndex = 4;
			this.labelModel.Text = "Model";
			this.labelModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textModel
			// 
			this.textModel.Location = new System.Drawing.Point(113,64);
			this.textModel.Name = "textModel";
			this.textModel.ReadOnly = true;
			this.textModel.Size = new System.Drawing.Size(195,20);
			this.textModel.TabIndex = 5;
			this.textModel.TabStop = false;
			// 
			// labelChannel
			// 
			this.labelChannel.Location = new System.Drawing.Point(12,90);
			this.labelChannel.Name = "labelChannel";
			this.labelChannel.Size = new System.Drawing.Size(95,19);
			this.labelChannel.TabIndex = 6;
			this.labelChannel.Text = "Channel";
			this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textChannel
			// 
			this.textChannel.Location = new System.Drawing.Point(113,90);
			this.textChannel.Name = "textChannel";
			this.textChannel.ReadOnly = true;
			this.textChannel.Size = new System.Drawing.Size(195,20);
			this.textChannel.TabIndex = 7;
			this.textChannel.TabStop = false;
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(12,116);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(95,19);
			this.labelType.TabIndex = 8;
			this.labelType.Text = "Type";
			this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textType
			// 
			this.textType.Location = new System.Drawing.Point(113,116);
			this.textType.Name = "textType";
			this.textType.ReadOnly = true;
			this.textType.Size = new System.Drawing.Size(195,20);
			this.textType.TabIndex = 9;
			this.textType.TabStop = false;
			// 
			// labelDisplayedName
			// 
			this.labelDisplayedName.Location = new System.Drawing.Point(12,150);
			this.labelDisplayedName.Name = "labelDisplayedName";
			this.labelDisplayedName.Size = new System.Drawing.Size(95,19);
			this.labelDisplayedName.TabIndex = 10;
			this.labelDisplayedName.Text = "Displayed Name";
			this.labelDisplayedName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textDisplayedName
			// 
			this.textDisplayedName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))),((int)(((byte)(243)))),((int)(((byte)(248)))));
			this.textDisplayedName.Location = new System.Drawing.Point(113,150);
			this.textDisplayedName.Name = "textDisplayedName";
			this.textDisplayedName.Size = new System.Drawing.Size(195,20);
			this.textDisplayedName.TabIndex = 11;
			// 
			// labelColor
			// 
			this.labelColor.Location = new System.Drawing.Point(12,176);
			this.labelColor.Name = "labelColor";
			this.labelColor.Size = new System.Drawing.Size(95,19);
			this.labelColor.TabIndex = 12;
			this.labelColor.Text = "Color";
			this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboColor
			// 
			this.comboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboColor.Location = new System.Drawing.Point(113,176);
			this.comboColor.MaxDropDownItems = 20;
			this.comboColor.Name = "comboColor";
			this.comboColor.Size = new System.Drawing.Size(155,21);
			this.comboColor.TabIndex = 13;
			this.comboColor.SelectedIndexChanged += new System.EventHandler(this.comboColor_SelectedIndexChanged);
			// 
			// panelColor
			// 
			this.panelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelColor.Location = new System.Drawing.Point(274,176);
			this.panelColor.Name = "panelColor";
			this.panelColor.Size = new System.Drawing.Size(34,21);
			this.panelColor.TabIndex = 14;
			// 
			// labelEmptyName
			// 
			this.labelEmptyName.Location = new System.Drawing.Point(12,205);
			this.labelEmptyName.Name = "labelEmptyName";
			this.labelEmptyName.Size = new System.Drawing.Size(296,19);
			this.labelEmptyName.TabIndex = 15;
			this.labelEmptyName.Text = "An empty name drops this channel when Start is pressed.";
			this.labelEmptyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormChannelEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))),((int)(((byte)(226)))),((int)(((byte)(226)))));
			this.ClientSize = new System.Drawing.Size(320,275);
			this.Controls.Add(this.labelEmptyName);
			this.Controls.Add(this.panelColor);
			this.Controls.Add(this.comboColor);
			this.Controls.Add(this.labelColor);
			this.Controls.Add(this.textDisplayedName);
			this.Controls.Add(this.labelDisplayedName);
			this.Controls.Add(this.textType);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.textChannel);
			this.Controls.Add(this.labelChannel);
			this.Controls.Add(this.textModel);
			this.Controls.Add(this.labelModel);
			this.Controls.Add(this.textModule);
			this.Controls.Add(this.labelModule);
			this.Controls.Add(this.textChassis);
			this.Controls.Add(this.labelChassis);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormChannelEdit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Channel";
			this.Load += new System.EventHandler(this.FormChannelEdit_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
