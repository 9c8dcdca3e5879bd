/*
 * Edits the display setting of eight event places, each stored in one section of profile data as a
 * single "key,text" string. The places are track, main, back, A zone, B zone, throw, sub stadium
 * and road. Each row pairs a read-only combo and text box holding the loaded value with an
 * editable combo and text box for the new value. IniDataToControl runs in both constructors and
 * fills every combo with the same two options, which SetValue needs in order to find a key.
 * SetValue then loads each stored string into both sides of its row, GetValue writes the editable
 * side back, and the static GetDispName turns a stored pair into display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// Settings page built on uscBase; the base supplies SectionName, RootNodeName, SetValue and
    /// SetInitialisedFont, which this class drives.
    /// </summary>
    public class uscKyougikai_EventPlace : uscBase
    {
        /// <summary>
        /// Designer container; it stays null here, so Dispose only disposes it if something assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill the control with AutoScroll on, so the 393-pixel-wide group box and the
        /// description panel scroll when the control is smaller than 633 by 534.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// Holds lblDescription docked Fill, so COMMENT_WIDTH and SetCommnetOffset resize the help
        /// text by resizing this panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblPlace_Track;
        /// <summary>
        /// Editable text of the track row; its RelationContorl points at txtPlace_Track, and
        /// cmbPlace_Track points back at it.
        /// </summary>
        private CutomControl.cclTextBox txtPlace_Track_New;
        /// <summary>
        /// Read-only text of the track row; SetValue fills it and GetValue never reads it.
        /// </summary>
        private CutomControl.cclTextBox txtPlace_Track;
        private CutomControl.cclTextBox txtPlace_Road;
        private CutomControl.cclTextBox txtPlace_Sub;
        private CutomControl.cclTextBox txtPlace_Throw;
        private CutomControl.cclTextBox txtPlace_BZone;
        private CutomControl.cclTextBox txtPlace_AZone;
        private CutomControl.cclTextBox txtPlace_Back;
        private CutomControl.cclTextBox txtPlace_Main;
        private CutomControl.cclTextBox txtPlace_Road_New;
        /// <summary>
        /// Read-only combo of the road row; its RelationContorl leads the SelectedIndexChanged
        /// handler on to txtPlace_Road_New.
        /// </summary>
        private CutomControl.cclComboBox cmbPlace_Road;
        private CutomControl.cclTextBox txtPlace_Sub_New;
        private CutomControl.cclComboBox cmbPlace_Sub;
        private CutomControl.cclTextBox txtPlace_Throw_New;
        private CutomControl.cclComboBox cmbPlace_Throw;
        private CutomControl.cclTextBox txtPlace_BZone_New;
        private CutomControl.cclComboBox cmbPlace_BZone;
        private CutomControl.cclTextBox txtPlace_AZone_New;
        private CutomControl.cclComboBox cmbPlace_AZone;
        private CutomControl.cclTextBox txtPlace_Back_New;
        private CutomControl.cclComboBox cmbPlace_Back;
        private CutomControl.cclTextBox txtPlace_Main_New;
        private CutomControl.cclComboBox cmbPlace_Road_New;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPlace_Road;
        private CutomControl.cclComboBox cmbPlace_Sub_New;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPlace_Sub;
        private CutomControl.cclComboBox cmbPlace_Throw_New;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPlace_Throw;
        private CutomControl.cclComboBox cmbPlace_BZone_New;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPlace_BZone;
        private CutomControl.cclComboBox cmbPlace_AZone_New;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPlace_AZone;
        private CutomControl.cclComboBox cmbPlace_Back_New;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPlace_Back;
        private CutomControl.cclComboBox cmbPlace_Main_New;
        private CutomControl.cclComboBox cmbPlace_Main;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPlace_Main;
        /// <summary>
        /// Editable combo of the track row; its RelationContorl is cmbPlace_Track, the first link
        /// of the chain the SelectedIndexChanged handler walks.
        /// </summary>
        private CutomControl.cclComboBox cmbPlace_Track_New;
        /// <summary>
        /// Read-only combo of the track row, with TabStop false so Enter navigation skips it.
        /// </summary>
        private CutomControl.cclComboBox cmbPlace_Track;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are about 60 pixels apart. Combos sit at y 25, 86, 145, 205, 265, 327, 387 and 447,
        /// with the row's text boxes 28 to 30 pixels lower. Current controls sit at x 98 or 99,
        /// editable ones at x 247 or 248, with an arrow label between. Only editable controls can
        /// take Tab focus, with indices 0 to 15 running combo then text box, row by row. Each row
        /// links editable combo to current combo, current combo to editable text, and editable text
        /// to current text through RelationContorl.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtPlace_Road = new CutomControl.cclTextBox();
            this.txtPlace_Sub = new CutomControl.cclTextBox();
            this.txtPlace_Throw = new CutomControl.cclTextBox();
            this.txtPlace_BZone = new CutomControl.cclTextBox();
            this.txtPlace_AZone = new CutomControl.cclTextBox();
            this.txtPlace_Back = new CutomControl.cclTextBox();
            this.txtPlace_Track = new CutomControl.cclTextBox();
            this.txtPlace_Main = new CutomControl.cclTextBox();
            this.txtPlace_Road_New = new CutomControl.cclTextBox();
            this.txtPlace_Sub_New = new CutomControl.cclTextBox();
            this.txtPlace_Throw_New = new CutomControl.cclTextBox();
            this.txtPlace_BZone_New = new CutomControl.cclTextBox();
            this.txtPlace_AZone_New = new CutomControl.cclTextBox();
            this.txtPlace_Back_New = new CutomControl.cclTextBox();
            this.txtPlace_Main_New = new CutomControl.cclTextBox();
            this.txtPlace_Track_New = new CutomControl.cclTextBox();
            this.cmbPlace_Road_New = new CutomControl.cclComboBox();
            this.cmbPlace_Road = new CutomControl.cclComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblPlace_Road = new System.Windows.Forms.Label();
            this.cmbPlace_Sub_New = new CutomControl.cclComboBox();
            this.cmbPlace_Sub = new CutomControl.cclComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblPlace_Sub = new System.Windows.Forms.Label();
            this.cmbPlace_Throw_New = new CutomControl.cclComboBox();
            this.cmbPlace_Throw = new CutomControl.cclComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPlace_Throw = new System.Windows.Forms.Label();
            this.cmbPlace_BZone_New = new CutomControl.cclComboBox();
            this.cmbPlace_BZone = new CutomControl.cclComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPlace_BZone = new System.Windows.Forms.Label();
            this.cmbPlace_AZone_New = new CutomControl.cclComboBox();
            this.cmbPlace_AZone = new CutomControl.cclComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPlace_AZone = new System.Windows.Forms.Label();
            this.cmbPlace_Back_New = new CutomControl.cclComboBox();
            this.cmbPlace_Back = new CutomControl.cclComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPlace_Back = new System.Windows.Forms.Label();
            this.cmbPlace_Main_New = new CutomControl.cclComboBox();
            this.cmbPlace_Main = new CutomControl.cclComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPlace_Main = new System.Windows.Forms.Label();
            this.cmbPlace_Track_New = new CutomControl.cclComboBox();
            this.cmbPlace_Track = new CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPlace_Track = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();

            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(633, 534);
            this.pnlMain.TabIndex = 4;

            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(403, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 147);
            this.pnlDescription.TabIndex = 4;

            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 147);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【競技場所】\r\n  競技の競技場所の表示／非表示を選択\r\n  します。";

            this.grpMenu.Controls.Add(this.txtPlace_Road);
            this.grpMenu.Controls.Add(this.txtPlace_Sub);
            this.grpMenu.Controls.Add(this.txtPlace_Throw);
            this.grpMenu.Controls.Add(this.txtPlace_BZone);
            this.grpMenu.Controls.Add(this.txtPlace_AZone);
            this.grpMenu.Controls.Add(this.txtPlace_Back);
            this.grpMenu.Controls.Add(this.txtPlace_Track);
            this.grpMenu.Controls.Add(this.txtPlace_Main);
            this.grpMenu.Controls.Add(this.txtPlace_Road_New);
            this.grpMenu.Controls.Add(this.txtPlace_Sub_New);
            this.grpMenu.Controls.Add(this.txtPlace_Throw_New);
            this.grpMenu.Controls.Add(this.txtPlace_BZone_New);
            this.grpMenu.Controls.Add(this.txtPlace_AZone_New);
            this.grpMenu.Controls.Add(this.txtPlace_Back_New);
            this.grpMenu.Controls.Add(this.txtPlace_Main_New);
            this.grpMenu.Controls.Add(this.txtPlace_Track_New);
            this.grpMenu.Controls.Add(this.cmbPlace_Road_New);
            this.grpMenu.Controls.Add(this.cmbPlace_Road);
            this.grpMenu.Controls.Add(this.label14);
            this.grpMenu.Controls.Add(this.lblPlace_Road);
            this.grpMenu.Controls.Add(this.cmbPlace_Sub_New);
            this.grpMenu.Controls.Add(this.cmbPlace_Sub);
            this.grpMenu.Controls.Add(this.label12);
            this.grpMenu.Controls.Add(this.lblPlace_Sub);
            this.grpMenu.Controls.Add(this.cmbPlace_Throw_New);
            this.grpMenu.Controls.Add(this.cmbPlace_Throw);
            this.grpMenu.Controls.Add(this.label10);
            this.grpMenu.Controls.Add(this.lblPlace_Throw);
            this.grpMenu.Controls.Add(this.cmbPlace_BZone_New);
            this.grpMenu.Controls.Add(this.cmbPlace_BZone);
            this.grpMenu.Controls.Add(this.label8);
            this.grpMenu.Controls.Add(this.lblPlace_BZone);
            this.grpMenu.Controls.Add(this.cmbPlace_AZone_New);
            this.grpMenu.Controls.Add(this.cmbPlace_AZone);
            this.grpMenu.Controls.Add(this.label6);
            this.grpMenu.Controls.Add(this.lblPlace_AZone);
            this.grpMenu.Controls.Add(this.cmbPlace_Back_New);
            this.grpMenu.Controls.Add(this.cmbPlace_Back);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.lblPlace_Back);
            this.grpMenu.Controls.Add(this.cmbPlace_Main_New);
            this.grpMenu.Controls.Add(this.cmbPlace_Main);
            this.grpMenu.Controls.Add(this.label1);
            this.grpMenu.Controls.Add(this.lblPlace_Main);
            this.grpMenu.Controls.Add(this.cmbPlace_Track_New);
            this.grpMenu.Controls.Add(this.cmbPlace_Track);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblPlace_Track);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(393, 514);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "競技場所";

            this.txtPlace_Road.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_Road.DefaultValue = "";
            this.txtPlace_Road.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Road.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_Road.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_Road.Location = new System.Drawing.Point(98, 476);
            this.txtPlace_Road.MaxLength = 0;
            this.txtPlace_Road.Name = "txtPlace_Road";
            this.txtPlace_Road.ReadOnly = true;
            this.txtPlace_Road.RelationContorl = null;
            this.txtPlace_Road.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Road.TabIndex = 135;
            this.txtPlace_Road.TabStop = false;
            this.txtPlace_Road.Value = "";

            this.txtPlace_Sub.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_Sub.DefaultValue = "";
            this.txtPlace_Sub.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Sub.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_Sub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_Sub.Location = new System.Drawing.Point(98, 415);
            this.txtPlace_Sub.MaxLength = 0;
            this.txtPlace_Sub.Name = "txtPlace_Sub";
            this.txtPlace_Sub.ReadOnly = true;
            this.txtPlace_Sub.RelationContorl = null;
            this.txtPlace_Sub.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Sub.TabIndex = 134;
            this.txtPlace_Sub.TabStop = false;
            this.txtPlace_Sub.Value = "";

            this.txtPlace_Throw.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_Throw.DefaultValue = "";
            this.txtPlace_Throw.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Throw.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_Throw.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_Throw.Location = new System.Drawing.Point(99, 356);
            this.txtPlace_Throw.MaxLength = 0;
            this.txtPlace_Throw.Name = "txtPlace_Throw";
            this.txtPlace_Throw.ReadOnly = true;
            this.txtPlace_Throw.RelationContorl = null;
            this.txtPlace_Throw.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Throw.TabIndex = 133;
            this.txtPlace_Throw.TabStop = false;
            this.txtPlace_Throw.Value = "";

            this.txtPlace_BZone.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_BZone.DefaultValue = "";
            this.txtPlace_BZone.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_BZone.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_BZone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_BZone.Location = new System.Drawing.Point(99, 294);
            this.txtPlace_BZone.MaxLength = 0;
            this.txtPlace_BZone.Name = "txtPlace_BZone";
            this.txtPlace_BZone.ReadOnly = true;
            this.txtPlace_BZone.RelationContorl = null;
            this.txtPlace_BZone.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_BZone.TabIndex = 132;
            this.txtPlace_BZone.TabStop = false;
            this.txtPlace_BZone.Value = "";

            this.txtPlace_AZone.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_AZone.DefaultValue = "";
            this.txtPlace_AZone.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_AZone.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_AZone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_AZone.Location = new System.Drawing.Point(99, 235);
            this.txtPlace_AZone.MaxLength = 0;
            this.txtPlace_AZone.Name = "txtPlace_AZone";
            this.txtPlace_AZone.ReadOnly = true;
            this.txtPlace_AZone.RelationContorl = null;
            this.txtPlace_AZone.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_AZone.TabIndex = 131;
            this.txtPlace_AZone.TabStop = false;
            this.txtPlace_AZone.Value = "";

            this.txtPlace_Back.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_Back.DefaultValue = "";
            this.txtPlace_Back.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Back.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_Back.Location = new System.Drawing.Point(99, 174);
            this.txtPlace_Back.MaxLength = 0;
            this.txtPlace_Back.Name = "txtPlace_Back";
            this.txtPlace_Back.ReadOnly = true;
            this.txtPlace_Back.RelationContorl = null;
            this.txtPlace_Back.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Back.TabIndex = 130;
            this.txtPlace_Back.TabStop = false;
            this.txtPlace_Back.Value = "";

            this.txtPlace_Track.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_Track.DefaultValue = "";
            this.txtPlace_Track.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Track.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_Track.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_Track.Location = new System.Drawing.Point(99, 54);
            this.txtPlace_Track.MaxLength = 0;
            this.txtPlace_Track.Name = "txtPlace_Track";
            this.txtPlace_Track.ReadOnly = true;
            this.txtPlace_Track.RelationContorl = null;
            this.txtPlace_Track.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Track.TabIndex = 129;
            this.txtPlace_Track.TabStop = false;
            this.txtPlace_Track.Value = "";

            this.txtPlace_Main.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlace_Main.DefaultValue = "";
            this.txtPlace_Main.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Main.ForeColor = System.Drawing.Color.Black;
            this.txtPlace_Main.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPlace_Main.Location = new System.Drawing.Point(99, 115);
            this.txtPlace_Main.MaxLength = 0;
            this.txtPlace_Main.Name = "txtPlace_Main";
            this.txtPlace_Main.ReadOnly = true;
            this.txtPlace_Main.RelationContorl = null;
            this.txtPlace_Main.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Main.TabIndex = 128;
            this.txtPlace_Main.TabStop = false;
            this.txtPlace_Main.Value = "";

            this.txtPlace_Road_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_Road_New.DefaultValue = "";
            this.txtPlace_Road_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Road_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_Road_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_Road_New.Location = new System.Drawing.Point(247, 476);
            this.txtPlace_Road_New.MaxLength = 0;
            this.txtPlace_Road_New.Name = "txtPlace_Road_New";
            this.txtPlace_Road_New.RelationContorl = this.txtPlace_Road;
            this.txtPlace_Road_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Road_New.TabIndex = 15;
            this.txtPlace_Road_New.Value = "";
            this.txtPlace_Road_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.txtPlace_Sub_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_Sub_New.DefaultValue = "";
            this.txtPlace_Sub_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Sub_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_Sub_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_Sub_New.Location = new System.Drawing.Point(247, 415);
            this.txtPlace_Sub_New.MaxLength = 0;
            this.txtPlace_Sub_New.Name = "txtPlace_Sub_New";
            this.txtPlace_Sub_New.RelationContorl = this.txtPlace_Sub;
            this.txtPlace_Sub_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Sub_New.TabIndex = 13;
            this.txtPlace_Sub_New.Value = "";
            this.txtPlace_Sub_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.txtPlace_Throw_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_Throw_New.DefaultValue = "";
            this.txtPlace_Throw_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Throw_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_Throw_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_Throw_New.Location = new System.Drawing.Point(248, 356);
            this.txtPlace_Throw_New.MaxLength = 0;
            this.txtPlace_Throw_New.Name = "txtPlace_Throw_New";
            this.txtPlace_Throw_New.RelationContorl = this.txtPlace_Throw;
            this.txtPlace_Throw_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Throw_New.TabIndex = 11;
            this.txtPlace_Throw_New.Value = "";
            this.txtPlace_Throw_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.txtPlace_BZone_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_BZone_New.DefaultValue = "";
            this.txtPlace_BZone_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_BZone_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_BZone_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_BZone_New.Location = new System.Drawing.Point(248, 294);
            this.txtPlace_BZone_New.MaxLength = 0;
            this.txtPlace_BZone_New.Name = "txtPlace_BZone_New";
            this.txtPlace_BZone_New.RelationContorl = this.txtPlace_BZone;
            this.txtPlace_BZone_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_BZone_New.TabIndex = 9;
            this.txtPlace_BZone_New.Value = "";
            this.txtPlace_BZone_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.txtPlace_AZone_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_AZone_New.DefaultValue = "";
            this.txtPlace_AZone_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_AZone_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_AZone_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_AZone_New.Location = new System.Drawing.Point(247, 235);
            this.txtPlace_AZone_New.MaxLength = 0;
            this.txtPlace_AZone_New.Name = "txtPlace_AZone_New";
            this.txtPlace_AZone_New.RelationContorl = this.txtPlace_AZone;
            this.txtPlace_AZone_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_AZone_New.TabIndex = 7;
            this.txtPlace_AZone_New.Value = "";
            this.txtPlace_AZone_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.txtPlace_Back_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_Back_New.DefaultValue = "";
            this.txtPlace_Back_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Back_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_Back_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_Back_New.Location = new System.Drawing.Point(248, 174);
            this.txtPlace_Back_New.MaxLength = 0;
            this.txtPlace_Back_New.Name = "txtPlace_Back_New";
            this.txtPlace_Back_New.RelationContorl = this.txtPlace_Back;
            this.txtPlace_Back_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Back_New.TabIndex = 5;
            this.txtPlace_Back_New.Value = "";
            this.txtPlace_Back_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.txtPlace_Main_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_Main_New.DefaultValue = "";
            this.txtPlace_Main_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Main_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_Main_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_Main_New.Location = new System.Drawing.Point(248, 115);
            this.txtPlace_Main_New.MaxLength = 0;
            this.txtPlace_Main_New.Name = "txtPlace_Main_New";
            this.txtPlace_Main_New.RelationContorl = this.txtPlace_Main;
            this.txtPlace_Main_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Main_New.TabIndex = 3;
            this.txtPlace_Main_New.Value = "";
            this.txtPlace_Main_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.txtPlace_Track_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlace_Track_New.DefaultValue = "";
            this.txtPlace_Track_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtPlace_Track_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPlace_Track_New.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtPlace_Track_New.Location = new System.Drawing.Point(247, 54);
            this.txtPlace_Track_New.MaxLength = 0;
            this.txtPlace_Track_New.Name = "txtPlace_Track_New";
            this.txtPlace_Track_New.RelationContorl = this.txtPlace_Track;
            this.txtPlace_Track_New.Size = new System.Drawing.Size(121, 22);
            this.txtPlace_Track_New.TabIndex = 1;
            this.txtPlace_Track_New.Value = "";
            this.txtPlace_Track_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlace_Track_New_KeyDown);

            this.cmbPlace_Road_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Road_New.DefaultItemIndex = -1;
            this.cmbPlace_Road_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Road_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Road_New.FormattingEnabled = true;
            this.cmbPlace_Road_New.Location = new System.Drawing.Point(247, 447);
            this.cmbPlace_Road_New.Name = "cmbPlace_Road_New";
            this.cmbPlace_Road_New.ReadOnlyInputOff = true;
            this.cmbPlace_Road_New.RelationContorl = this.cmbPlace_Road;
            this.cmbPlace_Road_New.SelectedIndexN = -1;
            this.cmbPlace_Road_New.SetIncrimentalSarchData = false;
            this.cmbPlace_Road_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Road_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Road_New.TabIndex = 14;
            this.cmbPlace_Road_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_Road_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_Road.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Road.DefaultItemIndex = -1;
            this.cmbPlace_Road.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_Road.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Road.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Road.FormattingEnabled = true;
            this.cmbPlace_Road.Location = new System.Drawing.Point(98, 447);
            this.cmbPlace_Road.Name = "cmbPlace_Road";
            this.cmbPlace_Road.ReadOnly = true;
            this.cmbPlace_Road.RelationContorl = this.txtPlace_Road_New;
            this.cmbPlace_Road.SelectedIndexN = -1;
            this.cmbPlace_Road.SetIncrimentalSarchData = false;
            this.cmbPlace_Road.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Road.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Road.TabIndex = 117;
            this.cmbPlace_Road.TabStop = false;

            this.label14.Location = new System.Drawing.Point(227, 453);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 20);
            this.label14.TabIndex = 116;
            this.label14.Text = "→";

            this.lblPlace_Road.Location = new System.Drawing.Point(22, 450);
            this.lblPlace_Road.Name = "lblPlace_Road";
            this.lblPlace_Road.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_Road.TabIndex = 115;
            this.lblPlace_Road.Text = "道路競技";

            this.cmbPlace_Sub_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Sub_New.DefaultItemIndex = -1;
            this.cmbPlace_Sub_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Sub_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Sub_New.FormattingEnabled = true;
            this.cmbPlace_Sub_New.Location = new System.Drawing.Point(247, 387);
            this.cmbPlace_Sub_New.Name = "cmbPlace_Sub_New";
            this.cmbPlace_Sub_New.ReadOnlyInputOff = true;
            this.cmbPlace_Sub_New.RelationContorl = this.cmbPlace_Sub;
            this.cmbPlace_Sub_New.SelectedIndexN = -1;
            this.cmbPlace_Sub_New.SetIncrimentalSarchData = false;
            this.cmbPlace_Sub_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Sub_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Sub_New.TabIndex = 12;
            this.cmbPlace_Sub_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_Sub_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_Sub.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Sub.DefaultItemIndex = -1;
            this.cmbPlace_Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_Sub.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Sub.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Sub.FormattingEnabled = true;
            this.cmbPlace_Sub.Location = new System.Drawing.Point(98, 387);
            this.cmbPlace_Sub.Name = "cmbPlace_Sub";
            this.cmbPlace_Sub.ReadOnly = true;
            this.cmbPlace_Sub.RelationContorl = this.txtPlace_Sub_New;
            this.cmbPlace_Sub.SelectedIndexN = -1;
            this.cmbPlace_Sub.SetIncrimentalSarchData = false;
            this.cmbPlace_Sub.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Sub.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Sub.TabIndex = 113;
            this.cmbPlace_Sub.TabStop = false;

            this.label12.Location = new System.Drawing.Point(227, 393);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 20);
            this.label12.TabIndex = 112;
            this.label12.Text = "→";

            this.lblPlace_Sub.Location = new System.Drawing.Point(22, 390);
            this.lblPlace_Sub.Name = "lblPlace_Sub";
            this.lblPlace_Sub.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_Sub.TabIndex = 111;
            this.lblPlace_Sub.Text = "サブ競技場";

            this.cmbPlace_Throw_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Throw_New.DefaultItemIndex = -1;
            this.cmbPlace_Throw_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Throw_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Throw_New.FormattingEnabled = true;
            this.cmbPlace_Throw_New.Location = new System.Drawing.Point(248, 327);
            this.cmbPlace_Throw_New.Name = "cmbPlace_Throw_New";
            this.cmbPlace_Throw_New.ReadOnlyInputOff = true;
            this.cmbPlace_Throw_New.RelationContorl = this.cmbPlace_Throw;
            this.cmbPlace_Throw_New.SelectedIndexN = -1;
            this.cmbPlace_Throw_New.SetIncrimentalSarchData = false;
            this.cmbPlace_Throw_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Throw_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Throw_New.TabIndex = 10;
            this.cmbPlace_Throw_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_Throw_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_Throw.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Throw.DefaultItemIndex = -1;
            this.cmbPlace_Throw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_Throw.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Throw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Throw.FormattingEnabled = true;
            this.cmbPlace_Throw.Location = new System.Drawing.Point(99, 327);
            this.cmbPlace_Throw.Name = "cmbPlace_Throw";
            this.cmbPlace_Throw.ReadOnly = true;
            this.cmbPlace_Throw.RelationContorl = this.txtPlace_Throw_New;
            this.cmbPlace_Throw.SelectedIndexN = -1;
            this.cmbPlace_Throw.SetIncrimentalSarchData = false;
            this.cmbPlace_Throw.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Throw.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Throw.TabIndex = 109;
            this.cmbPlace_Throw.TabStop = false;

            this.label10.Location = new System.Drawing.Point(228, 333);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 20);
            this.label10.TabIndex = 108;
            this.label10.Text = "→";

            this.lblPlace_Throw.Location = new System.Drawing.Point(23, 330);
            this.lblPlace_Throw.Name = "lblPlace_Throw";
            this.lblPlace_Throw.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_Throw.TabIndex = 107;
            this.lblPlace_Throw.Text = "投てき場";

            this.cmbPlace_BZone_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_BZone_New.DefaultItemIndex = -1;
            this.cmbPlace_BZone_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_BZone_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_BZone_New.FormattingEnabled = true;
            this.cmbPlace_BZone_New.Location = new System.Drawing.Point(248, 265);
            this.cmbPlace_BZone_New.Name = "cmbPlace_BZone_New";
            this.cmbPlace_BZone_New.ReadOnlyInputOff = true;
            this.cmbPlace_BZone_New.RelationContorl = this.cmbPlace_BZone;
            this.cmbPlace_BZone_New.SelectedIndexN = -1;
            this.cmbPlace_BZone_New.SetIncrimentalSarchData = false;
            this.cmbPlace_BZone_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_BZone_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_BZone_New.TabIndex = 8;
            this.cmbPlace_BZone_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_BZone_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_BZone.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_BZone.DefaultItemIndex = -1;
            this.cmbPlace_BZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_BZone.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_BZone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_BZone.FormattingEnabled = true;
            this.cmbPlace_BZone.Location = new System.Drawing.Point(99, 265);
            this.cmbPlace_BZone.Name = "cmbPlace_BZone";
            this.cmbPlace_BZone.ReadOnly = true;
            this.cmbPlace_BZone.RelationContorl = this.txtPlace_BZone_New;
            this.cmbPlace_BZone.SelectedIndexN = -1;
            this.cmbPlace_BZone.SetIncrimentalSarchData = false;
            this.cmbPlace_BZone.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_BZone.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_BZone.TabIndex = 105;
            this.cmbPlace_BZone.TabStop = false;

            this.label8.Location = new System.Drawing.Point(228, 271);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 20);
            this.label8.TabIndex = 104;
            this.label8.Text = "→";

            this.lblPlace_BZone.Location = new System.Drawing.Point(23, 268);
            this.lblPlace_BZone.Name = "lblPlace_BZone";
            this.lblPlace_BZone.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_BZone.TabIndex = 103;
            this.lblPlace_BZone.Text = "Bゾーン";

            this.cmbPlace_AZone_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_AZone_New.DefaultItemIndex = -1;
            this.cmbPlace_AZone_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_AZone_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_AZone_New.FormattingEnabled = true;
            this.cmbPlace_AZone_New.Location = new System.Drawing.Point(248, 205);
            this.cmbPlace_AZone_New.Name = "cmbPlace_AZone_New";
            this.cmbPlace_AZone_New.ReadOnlyInputOff = true;
            this.cmbPlace_AZone_New.RelationContorl = this.cmbPlace_AZone;
            this.cmbPlace_AZone_New.SelectedIndexN = -1;
            this.cmbPlace_AZone_New.SetIncrimentalSarchData = false;
            this.cmbPlace_AZone_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_AZone_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_AZone_New.TabIndex = 6;
            this.cmbPlace_AZone_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_AZone_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_AZone.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_AZone.DefaultItemIndex = -1;
            this.cmbPlace_AZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_AZone.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_AZone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_AZone.FormattingEnabled = true;
            this.cmbPlace_AZone.Location = new System.Drawing.Point(99, 205);
            this.cmbPlace_AZone.Name = "cmbPlace_AZone";
            this.cmbPlace_AZone.ReadOnly = true;
            this.cmbPlace_AZone.RelationContorl = this.txtPlace_AZone_New;
            this.cmbPlace_AZone.SelectedIndexN = -1;
            this.cmbPlace_AZone.SetIncrimentalSarchData = false;
            this.cmbPlace_AZone.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_AZone.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_AZone.TabIndex = 101;
            this.cmbPlace_AZone.TabStop = false;

            this.label6.Location = new System.Drawing.Point(228, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 20);
            this.label6.TabIndex = 100;
            this.label6.Text = "→";

            this.lblPlace_AZone.Location = new System.Drawing.Point(23, 208);
            this.lblPlace_AZone.Name = "lblPlace_AZone";
            this.lblPlace_AZone.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_AZone.TabIndex = 99;
            this.lblPlace_AZone.Text = "Aゾーン";

            this.cmbPlace_Back_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Back_New.DefaultItemIndex = -1;
            this.cmbPlace_Back_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Back_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Back_New.FormattingEnabled = true;
            this.cmbPlace_Back_New.Location = new System.Drawing.Point(248, 145);
            this.cmbPlace_Back_New.Name = "cmbPlace_Back_New";
            this.cmbPlace_Back_New.ReadOnlyInputOff = true;
            this.cmbPlace_Back_New.RelationContorl = this.cmbPlace_Back;
            this.cmbPlace_Back_New.SelectedIndexN = -1;
            this.cmbPlace_Back_New.SetIncrimentalSarchData = false;
            this.cmbPlace_Back_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Back_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Back_New.TabIndex = 4;
            this.cmbPlace_Back_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_Back_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_Back.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Back.DefaultItemIndex = -1;
            this.cmbPlace_Back.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_Back.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Back.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Back.FormattingEnabled = true;
            this.cmbPlace_Back.Location = new System.Drawing.Point(99, 145);
            this.cmbPlace_Back.Name = "cmbPlace_Back";
            this.cmbPlace_Back.ReadOnly = true;
            this.cmbPlace_Back.RelationContorl = this.txtPlace_Back_New;
            this.cmbPlace_Back.SelectedIndexN = -1;
            this.cmbPlace_Back.SetIncrimentalSarchData = false;
            this.cmbPlace_Back.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Back.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Back.TabIndex = 97;
            this.cmbPlace_Back.TabStop = false;

            this.label3.Location = new System.Drawing.Point(228, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 20);
            this.label3.TabIndex = 96;
            this.label3.Text = "→";

            this.lblPlace_Back.Location = new System.Drawing.Point(23, 148);
            this.lblPlace_Back.Name = "lblPlace_Back";
            this.lblPlace_Back.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_Back.TabIndex = 95;
            this.lblPlace_Back.Text = "バック";

            this.cmbPlace_Main_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Main_New.DefaultItemIndex = -1;
            this.cmbPlace_Main_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Main_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Main_New.FormattingEnabled = true;
            this.cmbPlace_Main_New.Location = new System.Drawing.Point(248, 86);
            this.cmbPlace_Main_New.Name = "cmbPlace_Main_New";
            this.cmbPlace_Main_New.ReadOnlyInputOff = true;
            this.cmbPlace_Main_New.RelationContorl = this.cmbPlace_Main;
            this.cmbPlace_Main_New.SelectedIndexN = -1;
            this.cmbPlace_Main_New.SetIncrimentalSarchData = false;
            this.cmbPlace_Main_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Main_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Main_New.TabIndex = 2;
            this.cmbPlace_Main_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_Main_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_Main.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Main.DefaultItemIndex = -1;
            this.cmbPlace_Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_Main.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Main.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Main.FormattingEnabled = true;
            this.cmbPlace_Main.Location = new System.Drawing.Point(99, 86);
            this.cmbPlace_Main.Name = "cmbPlace_Main";
            this.cmbPlace_Main.ReadOnly = true;
            this.cmbPlace_Main.RelationContorl = this.txtPlace_Main_New;
            this.cmbPlace_Main.SelectedIndexN = -1;
            this.cmbPlace_Main.SetIncrimentalSarchData = false;
            this.cmbPlace_Main.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Main.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Main.TabIndex = 93;
            this.cmbPlace_Main.TabStop = false;

            this.label1.Location = new System.Drawing.Point(228, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 20);
            this.label1.TabIndex = 92;
            this.label1.Text = "→";

            this.lblPlace_Main.Location = new System.Drawing.Point(23, 89);
            this.lblPlace_Main.Name = "lblPlace_Main";
            this.lblPlace_Main.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_Main.TabIndex = 91;
            this.lblPlace_Main.Text = "メイン";

            this.cmbPlace_Track_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Track_New.DefaultItemIndex = -1;
            this.cmbPlace_Track_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Track_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Track_New.FormattingEnabled = true;
            this.cmbPlace_Track_New.Location = new System.Drawing.Point(247, 25);
            this.cmbPlace_Track_New.Name = "cmbPlace_Track_New";
            this.cmbPlace_Track_New.ReadOnlyInputOff = true;
            this.cmbPlace_Track_New.RelationContorl = this.cmbPlace_Track;
            this.cmbPlace_Track_New.SelectedIndexN = -1;
            this.cmbPlace_Track_New.SetIncrimentalSarchData = false;
            this.cmbPlace_Track_New.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Track_New.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Track_New.TabIndex = 0;
            this.cmbPlace_Track_New.SelectedIndexChanged += new System.EventHandler(this.cmbPlace_Track_New_SelectedIndexChanged);
            this.cmbPlace_Track_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPlace_Track_New_KeyDown);

            this.cmbPlace_Track.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPlace_Track.DefaultItemIndex = -1;
            this.cmbPlace_Track.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlace_Track.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPlace_Track.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPlace_Track.FormattingEnabled = true;
            this.cmbPlace_Track.Location = new System.Drawing.Point(98, 25);
            this.cmbPlace_Track.Name = "cmbPlace_Track";
            this.cmbPlace_Track.ReadOnly = true;
            this.cmbPlace_Track.RelationContorl = this.txtPlace_Track_New;
            this.cmbPlace_Track.SelectedIndexN = -1;
            this.cmbPlace_Track.SetIncrimentalSarchData = false;
            this.cmbPlace_Track.Size = new System.Drawing.Size(121, 23);
            this.cmbPlace_Track.Status = CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPlace_Track.TabIndex = 89;
            this.cmbPlace_Track.TabStop = false;

            this.label4.Location = new System.Drawing.Point(227, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";

            this.lblPlace_Track.Location = new System.Drawing.Point(22, 28);
            this.lblPlace_Track.Name = "lblPlace_Track";
            this.lblPlace_Track.Size = new System.Drawing.Size(124, 34);
            this.lblPlace_Track.TabIndex = 1;
            this.lblPlace_Track.Text = "トラック";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_EventPlace";
            this.Size = new System.Drawing.Size(633, 534);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Width of the description panel; the help label is docked Fill, so it follows.
        /// </summary>
        public int COMMENT_WIDTH
        {
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        /// <summary>
        /// Returns the integer form of the selected item's Key, so a selection must exist before
        /// reading. The setter looks up the index by the key's text, so assigning 5 searches for
        /// key "5".
        /// </summary>
        public int PLACE_TRACK
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Track.SelectedItem).Key); }
            set { this.cmbPlace_Track.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Track, value.ToString()); }
        }

        /// <summary>
        /// Same read and write pattern as PLACE_TRACK, on the current main combo.
        /// </summary>
        public int PLACE_MAIN
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Main.SelectedItem).Key); }
            set { this.cmbPlace_Main.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Main, value.ToString()); }
        }

        /// <summary>
        /// Same pattern as PLACE_TRACK, on the current back combo.
        /// </summary>
        public int PLACE_BACK
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Back.SelectedItem).Key); }
            set { this.cmbPlace_Back.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Back, value.ToString()); }
        }

        /// <summary>
        /// Same pattern as PLACE_TRACK, on the current A zone combo.
        /// </summary>
        public int PLACE_AZONE
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_AZone.SelectedItem).Key); }
            set { this.cmbPlace_AZone.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_AZone, value.ToString()); }
        }

        /// <summary>
        /// Same pattern as PLACE_TRACK, on the current B zone combo.
        /// </summary>
        public int PLACE_BZONE
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_BZone.SelectedItem).Key); }
            set { this.cmbPlace_BZone.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_BZone, value.ToString()); }
        }

        /// <summary>
        /// Same pattern as PLACE_TRACK, on the current throw combo.
        /// </summary>
        public int PLACE_THROW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Throw.SelectedItem).Key); }
            set { this.cmbPlace_Throw.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Throw, value.ToString()); }
        }

        /// <summary>
        /// Same pattern as PLACE_TRACK, on the current sub stadium combo.
        /// </summary>
        public int PLACE_SUB
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Sub.SelectedItem).Key); }
            set { this.cmbPlace_Sub.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Sub, value.ToString()); }
        }

        /// <summary>
        /// Same pattern as PLACE_TRACK, on the current road combo.
        /// </summary>
        public int PLACE_ROAD
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Road.SelectedItem).Key); }
            set { this.cmbPlace_Road.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Road, value.ToString()); }
        }

        /// <summary>
        /// Editable-side counterpart of PLACE_TRACK. A setter that changes the index raises
        /// SelectedIndexChanged, which also switches txtPlace_Track_New between read-only and
        /// editable.
        /// </summary>
        public int PLACE_TRACK_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Track_New.SelectedItem).Key); }
            set { this.cmbPlace_Track_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Track_New, value.ToString()); }
        }

        /// <summary>
        /// Editable main combo; setting it updates txtPlace_Main_New's status through the shared
        /// handler.
        /// </summary>
        public int PLACE_MAIN_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Main_New.SelectedItem).Key); }
            set { this.cmbPlace_Main_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Main_New, value.ToString()); }
        }

        /// <summary>
        /// Editable back combo; setting it updates txtPlace_Back_New's status through the shared
        /// handler.
        /// </summary>
        public int PLACE_BACK_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Back_New.SelectedItem).Key); }
            set { this.cmbPlace_Back_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Back_New, value.ToString()); }
        }

        /// <summary>
        /// Editable A zone combo; setting it updates txtPlace_AZone_New's status through the shared
        /// handler.
        /// </summary>
        public int PLACE_AZONE_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_AZone_New.SelectedItem).Key); }
            set { this.cmbPlace_AZone_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_AZone_New, value.ToString()); }
        }

        /// <summary>
        /// Editable B zone combo; setting it updates txtPlace_BZone_New's status through the shared
        /// handler.
        /// </summary>
        public int PLACE_BZONE_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_BZone_New.SelectedItem).Key); }
            set { this.cmbPlace_BZone_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_BZone_New, value.ToString()); }
        }

        /// <summary>
        /// Editable throw combo; setting it updates txtPlace_Throw_New's status through the shared
        /// handler.
        /// </summary>
        public int PLACE_THROW_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Throw_New.SelectedItem).Key); }
            set { this.cmbPlace_Throw_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Throw_New, value.ToString()); }
        }

        /// <summary>
        /// Editable sub stadium combo; setting it updates txtPlace_Sub_New's status through the
        /// shared handler.
        /// </summary>
        public int PLACE_SUB_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Sub_New.SelectedItem).Key); }
            set { this.cmbPlace_Sub_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Sub_New, value.ToString()); }
        }

        /// <summary>
        /// Editable road combo; setting it updates txtPlace_Road_New's status through the shared
        /// handler.
        /// </summary>
        public int PLACE_ROAD_NEW
        {
            get { return nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Road_New.SelectedItem).Key); }
            set { this.cmbPlace_Road_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Road_New, value.ToString()); }
        }

        /// <summary>
        /// IniDataToControl must follow InitializeComponent, because it walks the controls that
        /// call creates and fills their combos.
        /// </summary>
        public uscKyougikai_EventPlace()
        {
            InitializeComponent();

            // Starting from this.Controls reaches every combo and text box through the recursion
            // into pnlMain and grpMenu.
            IniDataToControl(this.Controls);

            //sectionとrootnodeの設定
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// Runs the same setup steps as the parameterless constructor, in the same order.
        /// </summary>
        public uscKyougikai_EventPlace(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();

            IniDataToControl(this.Controls);

            //sectionとrootnodeの設定
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;

        }

        /// <summary>
        /// Enter moves focus to the next tab-stop control and Shift+Enter to the previous one. The
        /// search starts from this control's ActiveControl and runs on the parent, with nested
        /// controls included and wrapping allowed.
        /// </summary>
        private void cmbPlace_Track_New_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With tabStopOnly true, the read-only current controls, whose TabStop is false,
                // are skipped.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// Gives the editable text boxes the same Enter and Shift+Enter navigation as the combos.
        /// </summary>
        private void txtPlace_Track_New_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// Shared by all eight editable combos. It locks or unlocks the row's editable text box
        /// depending on whether the "not shown" option is selected.
        /// </summary>
        private void cmbPlace_Track_New_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reaches the text box in two hops, for example cmbPlace_Main_New to cmbPlace_Main to
            // txtPlace_Main_New. Both keys are compared as integers; a match sets ReadOnly, and
            // any other key sets ForcedDefault. The casts require every wired combo to have both
            // links set as in InitializeComponent.
            if (nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)((CutomControl.cclComboBox)sender).SelectedItem).Key)
                .Equals(nnsCommonFunc.ConvertToInt32(nnsConstFile.CS_KEY_EVENT_PLACE_HYOUJI_NASHI)))
            {
                ((CutomControl.cclTextBox)((CutomControl.cclComboBox)((CutomControl.cclComboBox)sender).RelationContorl).RelationContorl).Status =
                    CutomControl.cclTextBox.ControlStaus.ReadOnly;
            }
            else
            {
                ((CutomControl.cclTextBox)((CutomControl.cclComboBox)((CutomControl.cclComboBox)sender).RelationContorl).RelationContorl).Status =
                    CutomControl.cclTextBox.ControlStaus.ForcedDefault;
            }
            ((CutomControl.cclTextBox)((CutomControl.cclComboBox)((CutomControl.cclComboBox)sender).RelationContorl).RelationContorl).Refresh();

        }

        /// <summary>
        /// コメントのオフセット
        /// </summary>
        /// <param name="intParamValue"></param>
        public override void SetCommnetOffset(int intParamValue)
        {
            // Adds to the current width, so calls accumulate: 223 plus 50 gives 273, and a
            // negative offset narrows the panel.
            this.pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// Writes only the editable side of each row into the section entry for that place. The
        /// section must already be in the dictionary, or the indexer throws KeyNotFoundException.
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // A row with nothing selected is skipped and its dictionary entry keeps whatever value
            // it had.
            if (this.cmbPlace_Track_New.SelectedItem != null)
            {
                // Builds "key,text": a selected key of 1 with text North is stored as "1,North".
                // The key passes through integer conversion and back to text before joining.
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Track_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_Track_New.Value;
            }

            // Main row, same "key,text" format.
            if (this.cmbPlace_Main_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Main_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_Main_New.Value;
            }

            // Back row, same "key,text" format.
            if (this.cmbPlace_Back_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Back_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_Back_New.Value;
            }

            // A zone row, same "key,text" format.
            if (this.cmbPlace_AZone_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_AZone_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_AZone_New.Value;
            }

            // B zone row, same "key,text" format.
            if (this.cmbPlace_BZone_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_BZone_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_BZone_New.Value;
            }

            // Throw row, same "key,text" format.
            if (this.cmbPlace_Throw_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Throw_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_Throw_New.Value;
            }

            // The sub row is stored under the SUBSTUDIUM key, the same key SetValue and
            // GetDispName use for it.
            if (this.cmbPlace_Sub_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Sub_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_Sub_New.Value;
            }

            // Road row, same "key,text" format.
            if (this.cmbPlace_Road_New.SelectedItem != null)
            {
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD).Value =
                        nnsCommonFunc.ConvertToInt32(((CutomControl.cclComboBox.ComboBoxCustomItem)this.cmbPlace_Road_New.SelectedItem).Key).ToString()
                        + ',' + this.txtPlace_Road_New.Value;
            }
            // Applied after every row is handled, even when no combo had a selection.
            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示文言を取得する。
        /// </summary>
        /// <param name="strParamKey">キー</param>
        /// <param name="strParamValue">値</param>
        /// <returns>項目の表示文言</returns>
        public static String GetDispName(String strParamKey, String strParamValue)
        {
            // The key itself is the default result. Keys outside the eight place keys, and values
            // whose first field matches neither option, display as the bare key.
            String strResult = strParamKey;
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK) ||
                strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN) ||
                strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK) ||
                strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE) ||
                strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE) ||
                strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW) ||
                strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM) ||
                strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD))
            {
                // The value must contain at least one comma. Fields after the second are ignored,
                // so "K,A,B" yields text A.
                String[] strSplited = strParamValue.Split(',');
                String strParam1 = strSplited[0];
                String strParam2 = strSplited[1];

                if (strParam1.Equals(nnsConstFile.CS_KEY_EVENT_PLACE_HYOUJI_NASHI))
                {
                    // With value "K,North" where K is the "not shown" key, the result is K, a
                    // full-width colon, that option's label, a Japanese comma, then North.
                    strResult = string.Format("{0}：{1}、{2}",
                        strParam1,
                        nnsConstFile.CS_VALUE_EVENT_PLACE_HYOUJI_NASHI,
                        strParam2);
                }
                else if (strParam1.Equals(nnsConstFile.CS_KEY_EVENT_PLACE_HYOUJI))
                {
                    // Same layout with the "shown" option's label when the first field is the
                    // "shown" key.
                    strResult = string.Format("{0}：{1}、{2}",
                        strParam1,
                        nnsConstFile.CS_VALUE_EVENT_PLACE_HYOUJI,
                        strParam2);
                }
            }
            return strResult;
        }

        /// <summary>
        /// Resets this page's controls in place: text boxes are emptied and every combo gets
        /// exactly the two display options.
        /// </summary>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            foreach (Control ctrlTarget in ctrlSource)
            {
                // Panels and group boxes only contain other controls, so the method recurses into
                // them; that is how the controls inside grpMenu are reached.
                if (ctrlTarget is Panel || ctrlTarget is GroupBox)
                {
                    this.IniDataToControl(ctrlTarget.Controls);
                    continue;
                }

                // cclTextBoxコントロールの場合
                if (ctrlTarget is CutomControl.cclTextBox)
                {
                    ((CutomControl.cclTextBox)ctrlTarget).SetValueEmpty();
                    ((CutomControl.cclTextBox)ctrlTarget).Status = CutomControl.cclTextBox.ControlStaus.Default;
                    // Text boxes return to Default status here; the combo handler later switches
                    // the editable ones to ReadOnly or ForcedDefault.
                    continue;
                }

                // cclMaskedTextBoxコントロールの場合
                if (ctrlTarget is CutomControl.cclMaskedTextBox)
                {
                    ((CutomControl.cclMaskedTextBox)ctrlTarget).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)ctrlTarget).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                    // Same reset for masked text boxes, should any be placed inside these
                    // containers.
                    continue;
                }

                // cclComboBoxコントロールの場合
                if (ctrlTarget is CutomControl.cclComboBox)
                {
                    ((CutomControl.cclComboBox)ctrlTarget).Items.Clear();
                    // Items are rebuilt from scratch, so repeated calls never duplicate them. "Not
                    // shown" lands at index 0 and "shown" at index 1.
                    CutomControl.cclComboBox.ComboBoxCustomItem cbiTarget;

                    cbiTarget = new CutomControl.cclComboBox.ComboBoxCustomItem();
                    // Both items carry ID 1; lookups in this class go by Key, never by ID.
                    cbiTarget.ID = 1;
                    cbiTarget.Key = nnsConstFile.CS_KEY_EVENT_PLACE_HYOUJI_NASHI;
                    cbiTarget.Value = nnsConstFile.CS_VALUE_EVENT_PLACE_HYOUJI_NASHI;
                    CutomControl.cclComboBox.ComboBoxCustomItem cbi = new CutomControl.cclComboBox.ComboBoxCustomItem();
                    cbi.ID = 1;
                    cbi.Key = nnsConstFile.CS_KEY_EVENT_PLACE_HYOUJI;
                    cbi.Value = nnsConstFile.CS_VALUE_EVENT_PLACE_HYOUJI;
                    ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cbiTarget);
                    ((CutomControl.cclComboBox)ctrlTarget).Items.Add(cbi);
                    ((CutomControl.cclComboBox)ctrlTarget).OffSetListItemWidth();

                    ((CutomControl.cclComboBox)ctrlTarget).Status = CutomControl.cclComboBox.ControlStaus.Default;
                    ((CutomControl.cclComboBox)ctrlTarget).ClearSelectedItem();
                    // Status is set to Default and any selection cleared, so each combo starts
                    // empty until SetValue picks a key.
                    continue;
                }
            }
        }

        /// <summary>
        /// Loads every stored "key,text" pair into both the current and the editable side of its
        /// row, after the base class has applied its part.
        /// </summary>
        public override void SetValue(Dictionary<String, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            base.SetValue(dcyParamTarget);
            String strValue = String.Empty;
            Int32 intIndex = -1;

            // An empty or null value leaves the row as IniDataToControl left it.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_TRACK).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                // "K,North" gives key K for both combos and North for both text boxes.
                String[] strSplited = strValue.Split(',');

                // A key missing from the two options gives a negative index and leaves the
                // selection unchanged.
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Track, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Track.SelectedIndex = intIndex;
                }
                // Changing the editable combo raises SelectedIndexChanged, which sets
                // txtPlace_Track_New's status before its text is filled.
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Track_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Track_New.SelectedIndex = intIndex;
                }
                // Both text boxes receive the same text, so the editable side starts as a copy of
                // the stored value.
                this.txtPlace_Track.SetValue(strSplited[1]);
                this.txtPlace_Track_New.SetValue(strSplited[1]);
            }

            // Main row, parsed the same way as the track row.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_MAIN).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                String[] strSplited = strValue.Split(',');

                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Main, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Main.SelectedIndex = intIndex;
                }
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Main_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Main_New.SelectedIndex = intIndex;
                }
                this.txtPlace_Main.SetValue(strSplited[1]);
                this.txtPlace_Main_New.SetValue(strSplited[1]);
            }

            // Back row, parsed the same way as the track row.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BACK).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                String[] strSplited = strValue.Split(',');

                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Back, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Back.SelectedIndex = intIndex;
                }
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Back_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Back_New.SelectedIndex = intIndex;
                }
                this.txtPlace_Back.SetValue(strSplited[1]);
                this.txtPlace_Back_New.SetValue(strSplited[1]);
            }

            // A zone row, parsed the same way as the track row.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_AZONE).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                String[] strSplited = strValue.Split(',');

                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_AZone, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_AZone.SelectedIndex = intIndex;
                }
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_AZone_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_AZone_New.SelectedIndex = intIndex;
                }
                this.txtPlace_AZone.SetValue(strSplited[1]);
                this.txtPlace_AZone_New.SetValue(strSplited[1]);
            }

            // B zone row, parsed the same way as the track row.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_BZONE).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                String[] strSplited = strValue.Split(',');

                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_BZone, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_BZone.SelectedIndex = intIndex;
                }
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_BZone_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_BZone_New.SelectedIndex = intIndex;
                }
                this.txtPlace_BZone.SetValue(strSplited[1]);
                this.txtPlace_BZone_New.SetValue(strSplited[1]);
            }

            // Throw row, parsed the same way as the track row.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_THROW).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                String[] strSplited = strValue.Split(',');

                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Throw, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Throw.SelectedIndex = intIndex;
                }
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Throw_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Throw_New.SelectedIndex = intIndex;
                }
                this.txtPlace_Throw.SetValue(strSplited[1]);
                this.txtPlace_Throw_New.SetValue(strSplited[1]);
            }

            // Sub row, read from the SUBSTUDIUM key to match GetValue.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_SUBSTUDIUM).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                String[] strSplited = strValue.Split(',');

                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Sub, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Sub.SelectedIndex = intIndex;
                }
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Sub_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Sub_New.SelectedIndex = intIndex;
                }
                this.txtPlace_Sub.SetValue(strSplited[1]);
                this.txtPlace_Sub_New.SetValue(strSplited[1]);
            }

            // Road row, parsed the same way as the track row.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_EVENT_PLACE_ROAD).Value;
            if (!String.IsNullOrEmpty(strValue))
            {
                String[] strSplited = strValue.Split(',');

                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Road, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Road.SelectedIndex = intIndex;
                }
                intIndex = nnsCommonFunc.GetSelectedIndexByKey(this.cmbPlace_Road_New, strSplited[0]);
                if (intIndex >= 0)
                {
                    this.cmbPlace_Road_New.SelectedIndex = intIndex;
                }
                this.txtPlace_Road.SetValue(strSplited[1]);
                this.txtPlace_Road_New.SetValue(strSplited[1]);
            }
        }
    }
}
