/*
 * Builds the top menu page, a grid of image labels that act as buttons, and runs the database
 * schema upgrade when the page first loads. The constructor lays out the labels and tags each one
 * with a PageNavigator holding its target page id, Menu key, data requirement and off/on images.
 * OnLoad reads the Menu section to decide which labels show and get mouse handlers, then updates
 * tables inside transaction scopes before raising Load. A mouse release either starts the external
 * ZaldaNor process after a password check or queues MoveToNextPage. MoveToNextPage checks
 * availability and the password, then opens the page directly, routes through the competition
 * selector or shows a warning. Each activation refreshes the competition title shown at the top.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.Properties;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder.Menu
{
    /// <summary>
    /// インデックスページ
    /// </summary>
    [PageDefinition(PageType.TopPage, "MN00100")]
    [Browsable(false)]
    internal sealed class IndexPage : UserControl, IPage
    {
        /// <summary>
        /// Page id of the password dialog. Authorize opens it modally and talks to it only through
        /// the shared data stored under this same id.
        /// </summary>
        private const string CertifierId = "CM00100";
        /// <summary>
        /// Page id of the competition selector. MoveToNextPage opens it for every MustSelect tag
        /// (Program, Kyogisha, Gattai) and for OpenedOrOther tags when no meet is under way,
        /// passing the real target under NEXTPAGEID.
        /// </summary>
        private const string CompetitionSelectorId = "CM00200";
        /// <summary>
        /// A Menu value equal to this keeps a visible button from navigating.
        /// </summary>
        private const string InvalidateCode = "9";
        /// <summary>
        /// This is used with string.Contains against the Menu value, not as a single code.
        /// </summary>
        private const string ButtonVisibleAsTrue = "19";
        /// <summary>
        /// First upgrade threshold. DBVersionUp compares it with DatabaseVersion parsed by
        /// Convert.ToInt32, and writes it back as a string once the PBSB step has run.
        /// </summary>
        private const int CS_DBVERSION_4000 = 4000;
        /// <summary>
        /// Checked by CreateTableShuppatsuKakuninFlagVersion on every load, not only during a
        /// version step.
        /// </summary>
        private const string CS_TBL_SHUPPATSU_KAKUNIN = "TBL_SHUPPATSU_KAKUNIN";        
        /// <summary>
        /// The only table the 4000 step creates when it is missing.
        /// </summary>
        private const string CS_TABLE_NAME_SANKAKYOGI_EXTE = "TBL_SANKAKYOGI_EXTE";
        /// <summary>
        /// Second upgrade threshold. It also gates the SetJPNToENGData call in OnLoad, and after
        /// DBVersionUp that gate always passes.
        /// </summary>
        private const int CS_DBVERSION_5000 = 5000;
        /// <summary>
        /// These table names, down to the ROUND one, are each checked by
        /// CreateTableWorldRankingVarsion against its own CRT command. The order of the checks
        /// there does not follow the order declared here.
        /// </summary>
        private const string CS_TABLE_NAME_SYUMOKU_MASTER_EXTE = "TBL_SYUMOKU_MASTER_EXTE";
        private const string CS_TABLE_NAME_TAIKAI_EXTE = "TBL_TAIKAI_EXTE";
        private const string CS_TABLE_NAME_KYOGI_EXTE = "TBL_KYOGI_EXTE";
        private const string CS_TABLE_NAME_KYOGISYA_EXTE = "TBL_KYOGISYA_EXTE";
        private const string CS_TABLE_NAME_SYOZOKU_EXTE = "TBL_SYOZOKU_EXTE";
        private const string CS_TABLE_NAME_SYOZOKUTI_EXTE = "TBL_SYOZOKUTI_EXTE";
        /// <summary>
        /// Checking this name only decides whether the table is created. InsertJPNToENGData refills
        /// the rows in every 5000 step either way.
        /// </summary>
        private const string CS_TABLE_NAME_JPN_TO_ENG = "TBL_JPN_TO_ENG";
        private const string CS_TABLE_NAME_ROUND_EXTE = "TBL_ROUND_EXTE";
        /// <summary>
        /// Only CreateTableOperate checks this table. It runs on every load from DBVersionUp.
        /// </summary>
        private const string CS_TABLE_NAME_OPERATE = "TBL_OPERATE";

        /// <summary>
        /// 使用中のコンポーネント。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The Name given to each label in InitializeComponent must equal "button_" plus its Menu
        /// key, because OnLoad finds labels by that string through Controls.Find. The
        /// PasswordKeyName in its tag must equal the same key for MoveToNextPage.
        /// </summary>
        private System.Windows.Forms.Label button_Watch;
        private System.Windows.Forms.Label button_Result;
        private System.Windows.Forms.Label button_Wind;
        private System.Windows.Forms.Label button_Condition;
        private System.Windows.Forms.Label button_RollCall;
        private System.Windows.Forms.Label button_Print;
        private System.Windows.Forms.Label button_Cert;
        private System.Windows.Forms.Label button_Display;
        private System.Windows.Forms.Label button_Program;
        private System.Windows.Forms.Label button_Konsei;
        private System.Windows.Forms.Label button_TimeRace;
        private System.Windows.Forms.Label button_Taiko;
        private System.Windows.Forms.Label button_Master;
        private System.Windows.Forms.Label button_Kyogisha;
        private System.Windows.Forms.Label button_Gattai;
        private System.Windows.Forms.Label button_Finals;
        private System.Windows.Forms.Label button_Press;
        private System.Windows.Forms.Label button_Taikai;
        private System.Windows.Forms.Label button_Start;
        /// <summary>
        /// The title and period labels share one visibility, set in OnPageChanged from
        /// CompetitionBundler.Current.IsValid.
        /// </summary>
        private System.Windows.Forms.Label competitionTitle;
        private System.Windows.Forms.Label competitionPeriod;
        /// <summary>
        /// Hidden in the designer and shown by OnPageChanged whenever the title is hidden, so the
        /// logo and the title take turns in the same area.
        /// </summary>
        private System.Windows.Forms.Label logo;
        /// <summary>
        /// These three start hidden. Only the Menu loop in OnLoad can make them visible, and in
        /// KanriMode it skips the two tool buttons.
        /// </summary>
        private System.Windows.Forms.Label button_OnlineTest;
        private System.Windows.Forms.Label button_SettingsManager;
        private System.Windows.Forms.Label button_ClientManager;

        /// <summary>
        /// 利用不可のページへの遷移に関する設定を表します。
        /// </summary>
        private PrivateProfileValueMap menuSection;

        #region ページ本来と異なるメソッド

        /// <summary>
        /// リソースをすべて破棄します。
        /// </summary>
        /// <param name="disposing">リソースを破棄する場合は true、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null, because InitializeComponent never creates it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Control.Dispose also disposes every child in Controls, so the labels added in
            // InitializeComponent are released here even though no field is disposed by name.
            base.Dispose(disposing);
        }

        /// <summary>
        /// このページ上のコントロールを初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IndexPage));
            this.button_Watch = new System.Windows.Forms.Label();
            this.button_Result = new System.Windows.Forms.Label();
            this.button_Wind = new System.Windows.Forms.Label();
            this.button_Condition = new System.Windows.Forms.Label();
            this.button_RollCall = new System.Windows.Forms.Label();
            this.button_Print = new System.Windows.Forms.Label();
            this.button_Cert = new System.Windows.Forms.Label();
            this.button_Display = new System.Windows.Forms.Label();
            this.button_Program = new System.Windows.Forms.Label();
            this.button_Konsei = new System.Windows.Forms.Label();
            this.button_TimeRace = new System.Windows.Forms.Label();
            this.button_Taiko = new System.Windows.Forms.Label();
            this.button_Master = new System.Windows.Forms.Label();
            this.button_Kyogisha = new System.Windows.Forms.Label();
            this.button_Gattai = new System.Windows.Forms.Label();
            this.button_Finals = new System.Windows.Forms.Label();
            this.button_Press = new System.Windows.Forms.Label();
            this.button_Taikai = new System.Windows.Forms.Label();
            this.button_Start = new System.Windows.Forms.Label();
            this.competitionTitle = new System.Windows.Forms.Label();
            this.competitionPeriod = new System.Windows.Forms.Label();
            this.logo = new System.Windows.Forms.Label();
            this.button_OnlineTest = new System.Windows.Forms.Label();
            this.button_SettingsManager = new System.Windows.Forms.Label();
            this.button_ClientManager = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // button_Watch
            //
            this.button_Watch.BackColor = System.Drawing.Color.Transparent;
            this.button_Watch.Image = ((System.Drawing.Image)(resources.GetObject("button_Watch.Image")));
            this.button_Watch.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Watch.Location = new System.Drawing.Point(64, 205);
            this.button_Watch.Name = "button_Watch";
            this.button_Watch.Size = new System.Drawing.Size(336, 139);
            this.button_Watch.TabIndex = 0;            
            //
            // button_Result
            //
            this.button_Result.BackColor = System.Drawing.Color.Transparent;
            this.button_Result.Image = ((System.Drawing.Image)(resources.GetObject("button_Result.Image")));
            this.button_Result.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Result.Location = new System.Drawing.Point(401, 205);
            this.button_Result.Name = "button_Result";
            this.button_Result.Size = new System.Drawing.Size(336, 139);
            this.button_Result.TabIndex = 0;
            
            //
            // button_Wind
            //
            this.button_Wind.BackColor = System.Drawing.Color.Transparent;
            this.button_Wind.Image = ((System.Drawing.Image)(resources.GetObject("button_Wind.Image")));
            this.button_Wind.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Wind.Location = new System.Drawing.Point(739, 205);
            this.button_Wind.Name = "button_Wind";
            this.button_Wind.Size = new System.Drawing.Size(224, 71);
            this.button_Wind.TabIndex = 0;            
            
            //
            // button_Condition
            //
            this.button_Condition.BackColor = System.Drawing.Color.Transparent;
            this.button_Condition.Image = ((System.Drawing.Image)(resources.GetObject("button_Condition.Image")));
            this.button_Condition.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Condition.Location = new System.Drawing.Point(739, 275);
            this.button_Condition.Name = "button_Condition";
            this.button_Condition.Size = new System.Drawing.Size(224, 71);
            this.button_Condition.TabIndex = 0;
            
            //
            // button_RollCall
            //
            this.button_RollCall.BackColor = System.Drawing.Color.Transparent;
            this.button_RollCall.Image = ((System.Drawing.Image)(resources.GetObject("button_RollCall.Image")));
            this.button_RollCall.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_RollCall.Location = new System.Drawing.Point(64, 345);
            this.button_RollCall.Name = "button_RollCall";
            this.button_RollCall.Size = new System.Drawing.Size(224, 71);
            this.button_RollCall.TabIndex = 0;
            
            //
            // button_Print
            //
            this.button_Print.BackColor = System.Drawing.Color.Transparent;
            this.button_Print.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.Image")));
            this.button_Print.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Print.Location = new System.Drawing.Point(289, 345);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(224, 71);
            this.button_Print.TabIndex = 0;
            
            //
            // button_Cert
            //
            this.button_Cert.BackColor = System.Drawing.Color.Transparent;
            this.button_Cert.Image = ((System.Drawing.Image)(resources.GetObject("button_Cert.Image")));
            this.button_Cert.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Cert.Location = new System.Drawing.Point(514, 345);
            this.button_Cert.Name = "button_Cert";
            this.button_Cert.Size = new System.Drawing.Size(224, 71);
            this.button_Cert.TabIndex = 0;
            
            //
            // button_Display
            //
            this.button_Display.BackColor = System.Drawing.Color.Transparent;
            this.button_Display.Image = ((System.Drawing.Image)(resources.GetObject("button_Display.Image")));
            this.button_Display.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Display.Location = new System.Drawing.Point(739, 345);
            this.button_Display.Name = "button_Display";
            this.button_Display.Size = new System.Drawing.Size(224, 71);
            this.button_Display.TabIndex = 0;
            
            //
            // button_Program
            //
            this.button_Program.BackColor = System.Drawing.Color.Transparent;
            this.button_Program.Image = ((System.Drawing.Image)(resources.GetObject("button_Program.Image")));
            this.button_Program.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Program.Location = new System.Drawing.Point(64, 415);
            this.button_Program.Name = "button_Program";
            this.button_Program.Size = new System.Drawing.Size(224, 71);
            this.button_Program.TabIndex = 0;
            
            //
            // button_Konsei
            //
            this.button_Konsei.BackColor = System.Drawing.Color.Transparent;
            this.button_Konsei.Image = ((System.Drawing.Image)(resources.GetObject("button_Konsei.Image")));
            this.button_Konsei.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Konsei.Location = new System.Drawing.Point(289, 415);
            this.button_Konsei.Name = "button_Konsei";
            this.button_Konsei.Size = new System.Drawing.Size(224, 71);
            this.button_Konsei.TabIndex = 0;
            
            //
            // button_TimeRace
            //
            this.button_TimeRace.BackColor = System.Drawing.Color.Transparent;
            this.button_TimeRace.Image = ((System.Drawing.Image)(resources.GetObject("button_TimeRace.Image")));
            this.button_TimeRace.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_TimeRace.Location = new System.Drawing.Point(514, 415);
            this.button_TimeRace.Name = "button_TimeRace";
            this.button_TimeRace.Size = new System.Drawing.Size(224, 71);
            this.button_TimeRace.TabIndex = 0;
            
            //
            // button_Taiko
            //
            this.button_Taiko.BackColor = System.Drawing.Color.Transparent;
            this.button_Taiko.Image = ((System.Drawing.Image)(resources.GetObject("button_Taiko.Image")));
            this.button_Taiko.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Taiko.Location = new System.Drawing.Point(739, 415);
            this.button_Taiko.Name = "button_Taiko";
            this.button_Taiko.Size = new System.Drawing.Size(224, 71);
            this.button_Taiko.TabIndex = 0;
            
            //
            // button_Master
            //
            this.button_Master.BackColor = System.Drawing.Color.Transparent;
            this.button_Master.Image = ((System.Drawing.Image)(resources.GetObject("button_Master.Image")));
            this.button_Master.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Master.Location = new System.Drawing.Point(64, 514);
            this.button_Master.Name = "button_Master";
            this.button_Master.Size = new System.Drawing.Size(224, 71);
            this.button_Master.TabIndex = 0;
            
            //
            // button_Kyogisha
            //
            this.button_Kyogisha.BackColor = System.Drawing.Color.Transparent;
            this.button_Kyogisha.Image = ((System.Drawing.Image)(resources.GetObject("button_Kyogisha.Image")));
            this.button_Kyogisha.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Kyogisha.Location = new System.Drawing.Point(289, 514);
            this.button_Kyogisha.Name = "button_Kyogisha";
            this.button_Kyogisha.Size = new System.Drawing.Size(224, 71);
            this.button_Kyogisha.TabIndex = 0;
            
            //
            // button_Gattai
            //
            this.button_Gattai.BackColor = System.Drawing.Color.Transparent;
            this.button_Gattai.Image = ((System.Drawing.Image)(resources.GetObject("button_Gattai.Image")));
            this.button_Gattai.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Gattai.Location = new System.Drawing.Point(514, 514);
            this.button_Gattai.Name = "button_Gattai";
            this.button_Gattai.Size = new System.Drawing.Size(224, 71);
            this.button_Gattai.TabIndex = 0;
            
            //
            // button_Finals
            //
            this.button_Finals.BackColor = System.Drawing.Color.Transparent;
            this.button_Finals.Image = ((System.Drawing.Image)(resources.GetObject("button_Finals.Image")));
            this.button_Finals.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Finals.Location = new System.Drawing.Point(739, 514);
            this.button_Finals.Name = "button_Finals";
            this.button_Finals.Size = new System.Drawing.Size(224, 71);
            this.button_Finals.TabIndex = 0;
            
            //
            // button_Press
            //
            this.button_Press.BackColor = System.Drawing.Color.Transparent;
            this.button_Press.Image = ((System.Drawing.Image)(resources.GetObject("button_Press.Image")));
            this.button_Press.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Press.Location = new System.Drawing.Point(798, 601);
            this.button_Press.Name = "button_Press";
            this.button_Press.Size = new System.Drawing.Size(165, 62);
            this.button_Press.TabIndex = 0;
            
            //
            // button_Taikai
            //
            this.button_Taikai.BackColor = System.Drawing.Color.Transparent;
            this.button_Taikai.Image = ((System.Drawing.Image)(resources.GetObject("button_Taikai.Image")));
            this.button_Taikai.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Taikai.Location = new System.Drawing.Point(744, 29);
            this.button_Taikai.Name = "button_Taikai";
            this.button_Taikai.Size = new System.Drawing.Size(196, 62);
            this.button_Taikai.TabIndex = 0;
            
            //
            // button_Start
            //

            this.button_Start.BackColor = System.Drawing.Color.Transparent;
            this.button_Start.Image = ((System.Drawing.Image)(resources.GetObject("button_Start.Image")));
            this.button_Start.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_Start.Location = new System.Drawing.Point(744, 91);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(196, 64);
            this.button_Start.TabIndex = 0;
            
            //
            // competitionTitle
            //
            this.competitionTitle.AutoEllipsis = true;
            this.competitionTitle.BackColor = System.Drawing.Color.Transparent;
            this.competitionTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.competitionTitle.Location = new System.Drawing.Point(101, 47);
            this.competitionTitle.Name = "competitionTitle";
            this.competitionTitle.Size = new System.Drawing.Size(616, 51);
            this.competitionTitle.TabIndex = 1;
            this.competitionTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // competitionPeriod
            //
            this.competitionPeriod.AutoEllipsis = true;
            this.competitionPeriod.BackColor = System.Drawing.Color.Transparent;
            this.competitionPeriod.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.competitionPeriod.Location = new System.Drawing.Point(101, 102);
            this.competitionPeriod.Name = "competitionPeriod";
            this.competitionPeriod.Size = new System.Drawing.Size(206, 27);
            this.competitionPeriod.TabIndex = 1;
            //
            // logo
            //
            this.logo.BackColor = System.Drawing.Color.Transparent;
            this.logo.Image = ((System.Drawing.Image)(resources.GetObject("logo.Image")));
            this.logo.Location = new System.Drawing.Point(115, 66);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(250, 47);
            this.logo.TabIndex = 2;
            this.logo.Visible = false;
            
            
            //
            // button_OnlineTest
            //
            this.button_OnlineTest.BackColor = System.Drawing.Color.Transparent;
            this.button_OnlineTest.Image = ((System.Drawing.Image)(resources.GetObject("button_OnlineTest.Image")));
            this.button_OnlineTest.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_OnlineTest.Location = new System.Drawing.Point(627, 596);
            this.button_OnlineTest.Name = "button_OnlineTest";
            this.button_OnlineTest.Size = new System.Drawing.Size(165, 62);
            this.button_OnlineTest.TabIndex = 0;
            this.button_OnlineTest.Visible = false;
            //
            // button_SettingsManager
            //
            this.button_SettingsManager.BackColor = System.Drawing.Color.Transparent;
            this.button_SettingsManager.Image = ((System.Drawing.Image)(resources.GetObject("button_SettingsManager.Image")));
            this.button_SettingsManager.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_SettingsManager.Location = new System.Drawing.Point(57, 594);
            this.button_SettingsManager.Name = "button_SettingsManager";
            this.button_SettingsManager.Size = new System.Drawing.Size(165, 62);
            this.button_SettingsManager.TabIndex = 3;
            this.button_SettingsManager.Visible = false;

            this.button_ClientManager.BackColor = System.Drawing.Color.Transparent;
            this.button_ClientManager.Image = ((System.Drawing.Image)(resources.GetObject("button_ClientManager.Image")));
            this.button_ClientManager.ImageAlign = ((System.Drawing.ContentAlignment)(ContentAlignment.TopLeft));
            this.button_ClientManager.Location = new System.Drawing.Point(221, 594);
            this.button_ClientManager.Name = "button_ClientManager";
            this.button_ClientManager.Size = new System.Drawing.Size(165, 62);
            this.button_ClientManager.TabIndex = 4;
            this.button_ClientManager.Visible = false;            
            
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.button_ClientManager);
            this.Controls.Add(this.button_SettingsManager);
            this.Controls.Add(this.button_OnlineTest);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.competitionPeriod);
            this.Controls.Add(this.competitionTitle);
            this.Controls.Add(this.button_Taiko);
            this.Controls.Add(this.button_Display);
            this.Controls.Add(this.button_TimeRace);
            this.Controls.Add(this.button_Cert);
            this.Controls.Add(this.button_Konsei);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.button_Press);
            this.Controls.Add(this.button_Finals);
            this.Controls.Add(this.button_Gattai);
            this.Controls.Add(this.button_Kyogisha);
            this.Controls.Add(this.button_Master);
            this.Controls.Add(this.button_Program);
            this.Controls.Add(this.button_RollCall);
            this.Controls.Add(this.button_Condition);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.button_Taikai);
            this.Controls.Add(this.button_Wind);
            this.Controls.Add(this.button_Result);
            this.Controls.Add(this.button_Watch);
            this.DoubleBuffered = true;
            this.Name = "IndexPage";
            this.Size = new System.Drawing.Size(1024, 685);
            this.ResumeLayout(false);
        }

        #endregion

        #region IPage::PageIdプロパティ

        /// <summary>
        /// ページのIDを設定= "MN00100"
        /// </summary>
        public string PageId
        {
            // Keep this equal to the id in the PageDefinition attribute on the class, since both
            // name this page.
            get { return "MN00100"; }
        }
        #endregion

        #region IPage::PageNameプロパティ

        /// <summary>
        /// ページ名= "陸上競技大会運営システム"
        /// </summary>
        public string PageName
        {
            get { return "陸上競技大会運営システム"; }
        }
        #endregion

        #region IPage::Controlプロパティ

        /// <summary>
        /// このページのインスタンスそのものが自分のコントロールである
        /// </summary>
        public Control Control
        {
            // The page is a UserControl, so it hands itself to the host as the control to display.
            get { return this; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// このページの新しいインスタンスを作成。
        /// インスタンスの作成に成功すると、このページ上の全コントロールが初期化を完了している状態になっている。
        /// </summary>
        public IndexPage()
        {
            //コンポーネントの初期化。
            this.InitializeComponent();
            //このページにあるボタンの初期化
            this.InitializeButtons();
        }
        #endregion

        #region IPage::OnPageChangedイベント

        /// <summary>
        /// ページの遷移の前後に発生するイベントハンドラ。
        /// </summary>
        /// <param name="e">イベントデータ OccurredEventプロパティによるイベントの種類識別を推奨。</param>
        /// <see cref="PageChangedEventArgs" />
        /// <see cref="PageHostEvent" />
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only PageActivated is handled. Every other event type falls out of the switch with
            // no effect.
            switch (e.OccurredEvent)
            {
                //ページ切替が完了したイベントのとき
                case PageHostEvent.PageActivated:
                {

                    // This runs on each activation rather than once at load, so the header is
                    // rebuilt every time the menu comes back into view.
                    CompetitionBundler.Current.Invalidate();

                    CompetitionBundler.UpdateUnderHoldingCompetition();

                    //上部の競技会名テキストの更新。
                    if (CompetitionBundler.Current.IsValid)
                    {
                        // AutoEllipsis is set on both labels in the designer, so a title longer
                        // than the 616-pixel label is cut with an ellipsis instead of wrapping.
                        this.competitionTitle.Text = CompetitionBundler.Current.Title;
                        this.competitionPeriod.Text = CompetitionBundler.Current.FormattedPeriod;
                    }
                    // When Current is invalid, the previous texts stay set but hidden, and the
                    // logo shows in their place.
                    this.competitionTitle.Visible = this.competitionPeriod.Visible = CompetitionBundler.Current.IsValid;
                    // The logo is shown exactly when the title and period are hidden.
                    this.logo.Visible = !this.competitionTitle.Visible;
                }
                    break;

            }
        }
        #endregion

        #region OnLoad

        /// <summary>
        /// ページ読み込み時の処理。
        /// </summary>
        /// <param name="e">引数。</param>
        protected override void OnLoad(EventArgs e)
        {
            // This runs before the menu setup and the upgrade, and again on each activation and
            // before each move.
            CompetitionBundler.UpdateUnderHoldingCompetition();
            //ページに関する設定（Menuセクション）を取得。
            this.menuSection = PrimaryGears.MainSettings.GetSection("Menu");

            //「Menuセクション」にキーが登録されているボタンが見えるかどうかと、利用出来ないページへの遷移の抑制。
            foreach (PrivateProfileValue value in this.menuSection.Values)
            {
                //メニューボタンの名前は、「ボタン名」=button_Watch等。
                Control[] c = this.Controls.Find("button_" + value.Key, true);

                // A button whose name has no key in the Menu section keeps its designer visibility
                // and gets no handlers, so it can never navigate.
                if (c.Length > 0)
                {
                    // flg decides whether a matched button is configured at all. It starts true
                    // and is cleared only for the two tool buttons while KanriMode is on. Both key
                    // checks use a case-sensitive Equals.
                    bool flg = true;
                    //見える見えないの切替。
                    if (value.Key.Equals("SettingsManager") && PrimaryGears.KanriMode)
                    {
                        flg = false;
                    }
                    if (value.Key.Equals("ClientManager") && PrimaryGears.KanriMode)
                    {
                        flg = false;
                    }


                    // With flg false, the button keeps its designer Visible=false and gets no
                    // mouse handlers, so in KanriMode the SettingsManager and ClientManager
                    // buttons stay hidden and inert.
                    if (flg)
                    {
                        // A button is shown only when its Menu value is a substring of "19",
                        // because this is string.Contains and not a list lookup. So "1", "9" and
                        // "19" all show the button, and a value such as "0" hides it. A value of
                        // "9" shows the button, but MoveToNextPage then refuses to move.
                        c[0].Visible = ButtonVisibleAsTrue.Contains(value.Value);
                        // All four handlers are attached together, so every button is either fully
                        // interactive or left inert. A hidden button still carries its handlers
                        // but receives no mouse events while hidden.
                        c[0].MouseEnter += this.OnMouseEnterToButton;
                        c[0].MouseLeave += this.OnMouseLeaveFromButton;
                        c[0].MouseDown += this.OnMouseDownInButton;
                        c[0].MouseUp += this.OnMouseUpInButton;
                    }
                }
            }

            // The version steps, column checks, operate table and deletes all share this scope.
            // The commit is reached only when every step returns without throwing.
            using (TransactionHelper.Scope)
            {
                // Any exception from DBVersionUp, such as a non-numeric version or the rethrow in
                // CreateTableOperate, leaves OnLoad here. Commit and the second scope are then
                // skipped, and so is base.OnLoad.
                Boolean blnUpDated = DBVersionUp();
                // DBVersionUp leaves the version at 5000 or higher, so this load runs on every
                // start that gets past it.
                if (Convert.ToInt32(PrimaryGears.DatabaseVersion) >= CS_DBVERSION_5000)
                {
                    // This runs inside the same scope as the upgrade, so it comes after
                    // InsertJPNToENGData may have rewritten the label rows in this pass and before
                    // they are committed.
                    PrimaryGears.SetJPNToENGData();
                }
                if (blnUpDated)
                {
                    DataAccessClient.Commit();
                }
            }

            // This is a separate scope, so its commit does not depend on the upgrade scope above.
            // It runs on every load.
            using (TransactionHelper.Scope)
            {
                // The Boolean returned by the call is ignored. The commit below happens whether
                // the table was created or its rows were only passed to the delete command.
                CreateTableShuppatsuKakuninFlagVersion();
                DataAccessClient.Commit();
            }
           
            // base.OnLoad is called last, so Load subscribers run after the database upgrade and
            // the label load.
            base.OnLoad(e);
        }




        /// <summary>
        /// ボタンにカーソルが入ったときに、そのボタンを押したときの画像に切り替える。
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="e">引数。</param>
        private void OnMouseEnterToButton(object sender, EventArgs e)
        {
            // These handlers assume the sender is a Label whose Tag is a PageNavigator. OnLoad
            // attaches them only to button_ labels, and the constructor tags every one of those in
            // InitializeButtons.
            Label label = sender as Label;
            // OnImage is the second image given to each PageNavigator (the _on resource) and
            // OffImage the first (the _off resource).
            label.Image = (label.Tag as PageNavigator).OnImage;
        }


        /// <summary>
        /// ボタンからカーソルを外したときに、そのボタンの元の画像に戻す。
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="e">引数。</param>
        private void OnMouseLeaveFromButton(object sender, EventArgs e)
        {
            Label label = sender as Label;
            // Leaving restores the _off image, so a label pressed and then dragged off ends in the
            // off state without any navigation, because MouseUp still fires on the label that got
            // MouseDown.
            label.Image = (label.Tag as PageNavigator).OffImage;
        }


        /// <summary>
        /// ボタンを押したときに、そのボタンのオフの画像に切り替える。
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="e">引数。</param>
        private void OnMouseDownInButton(object sender, MouseEventArgs e)
        {
            // Pressing shows the off image and releasing shows the on image again, since the
            // cursor is still over the button.
            Label label = sender as Label;
            label.Image = (label.Tag as PageNavigator).OffImage;
        }


        /// <summary>
        /// ボタンを離したときに、そのボタンをオンの画像に切り替え、さらにそのボタンから指定される遷移先ページに移動する。
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="e">引数。</param>
        private void OnMouseUpInButton(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            // The tag always exists here because InitializeButtons sets one on every button_ label
            // before OnLoad can attach this handler.
            PageNavigator navigator = (label.Tag as PageNavigator);
            label.Image = navigator.OnImage;
            //このボタンがNANSツールの場合
            if (navigator.NextPageId.Equals("SettingsManager") || navigator.NextPageId.Equals("ClientManager"))
            {
                //すでに、SYVORIA設定管理／端末管理ツールが起動している場合は・・・
                if (CheckExecuteNansMachineManeger())
                {
                    // When any ZaldaNor process already runs, the user sees this warning and
                    // nothing else happens: no password prompt and no second start.
                    PrimaryGears.ShowWarning("MSG00", "SYVORIA設定管理／端末管理ツールは\r\n既に起動しています");
                    return;
                }


            // PW入力後にボタンの動作
            string password = PrimaryGears.MainSettings.GetValue("Password", navigator.PasswordKeyName);
                // The two tool buttons never go through MoveToNextPage, so neither the
                // IsAvailablePage check nor the InvalidateCode check applies to them. Only the
                // running-process check and the password guard them.
                if (this.Authorize(password))
                {
                    // An empty argument string starts the process with no command-line arguments.
                    string executeOption = string.Empty;
                    // Only the settings tool gets the host name as its argument; the client tool
                    // starts with an empty argument string.
                    if (navigator.NextPageId.Equals("SettingsManager"))
                    {
                        executeOption = PrimaryGears.HostName;
                    }
                    Process p = new Process();
                    // GetFullPath resolves the bare file name against the current working
                    // directory, not against the folder of this executable.
                    p.StartInfo.FileName = Path.GetFullPath("ZaldaNor.exe");
                    p.StartInfo.Arguments = executeOption;
                    // Process.Start raises an exception when the file cannot be started. This
                    // handler has no catch, unlike MoveToNextPage, so such an exception leaves the
                    // mouse handler. The Process object is not kept after the start.
                    p.Start();
                }
            }
            else
            {
                // BeginInvoke queues the move on the message loop, so the page change runs only
                // after this mouse handler has returned.
                this.BeginInvoke(new Action<PageNavigator>(this.MoveToNextPage), new object[]{ navigator });
            }
            
        }


        #endregion

        #region メニューボタンのメソッド

        /// <summary>
        /// このページの、各ボタンが遷移するページと、そのページに遷移するにあたって必要な競技会データのエビデンスを初期化する。
        /// </summary>
        private void InitializeButtons()
        {
            // 出場大会選択ボタン
            this.button_Taikai.Tag = new PageNavigator(
                CompetitionDataNecessity.Unnecessary, "MN00300", "Taikai", Resources.competitionRegistration_off, Resources.competitionRegistration_on);
            // スタートリストボタン
            this.button_Start.Tag = new PageNavigator(
                CompetitionDataNecessity.Unnecessary, "MN00700", "Start", Resources.competitionDeclarator_off, Resources.competitionDeclarator_on);
            //出場モニターボタン
            this.button_Watch.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01800", "Watch", Resources.situationMonitor_off, Resources.situationMonitor_on);
            //成績登録ボタン
            this.button_Result.Tag = new PageNavigator(
                CompetitionDataNecessity.Opened, "MN00900", "Result", Resources.resultRegistration_off, Resources.resultRegistration_on);
            //風速登録ボタン
            this.button_Wind.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01000", "Wind", Resources.anemometry_off, Resources.anemometry_on);
            //コンディションボタン
            this.button_Condition.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01100", "Condition", Resources.condition_off, Resources.condition_on);
            //招集ボタン
            this.button_RollCall.Tag = new PageNavigator(
                CompetitionDataNecessity.Opened, "MN00800", "RollCall", Resources.rollCall_off, Resources.rollCall_on);
            //成績プリントボタン
            this.button_Print.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN00600", "Print", Resources.printing_off, Resources.printing_on);
            //賞状プリントボタン
            this.button_Cert.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01600", "Cert", Resources.certificatePrinting_off, Resources.certificatePrinting_on);
            //電光掲示板出力ボタン
            this.button_Display.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01900", "Display", Resources.display_off, Resources.display_on);
            //競技会プログラム編成ボタン
            this.button_Program.Tag = new PageNavigator(
                CompetitionDataNecessity.MustSelect, "MN00500", "Program", Resources.programOrganization_off, Resources.programOrganization_on);
            //混成一覧ボタン
            this.button_Konsei.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01200", "Konsei", Resources.mixedTotal_off, Resources.mixedTotal_on);
            //タイムレース記録一覧ボタン
            this.button_TimeRace.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "CM06800", "TimeRace", Resources.timeraceTotal_off, Resources.timeraceTotal_on);
            //対校一覧ボタン
            this.button_Taiko.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01400", "Taiko", Resources.oppositionTotal_off, Resources.oppositionTotal_on);
            //マスター設定ボタン
            this.button_Master.Tag = new PageNavigator(
                CompetitionDataNecessity.Unnecessary, "MN00200", "Master", Resources.masterMaintenance_off, Resources.masterMaintenance_on);
            //競技者登録ボタン
            this.button_Kyogisha.Tag = new PageNavigator(
                CompetitionDataNecessity.MustSelect, "MN00400", "Kyogisha", Resources.competitionManagement_off, Resources.competitionManagement_on);
            //総合情報ボタン
            this.button_Gattai.Tag = new PageNavigator(
                CompetitionDataNecessity.MustSelect, "MN01700", "Gattai", Resources.combineEvents_off, Resources.combineEvents_on);
            //決勝タイムテーブルボタン 
            this.button_Finals.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN01500", "Finals", Resources.finals_off, Resources.finals_on);
            //JAAPA→通信→申込ファイル作成 
            this.button_Press.Tag = new PageNavigator(
                CompetitionDataNecessity.Opened, "MN07101", "Press", Resources.pressWriting_off, Resources.pressWriting_on);
            //外部接続ボタン
            this.button_OnlineTest.Tag = new PageNavigator(
                CompetitionDataNecessity.OpenedOrOther, "MN08000", "OnlineTest", Resources.OnlineTest_off, Resources.OnlineTest_on);
            //SYVORIA設定管理／端末管理ボタン
            this.button_SettingsManager.Tag = new PageNavigator(
                CompetitionDataNecessity.Unnecessary, "SettingsManager", "SettingsManager", Resources.settingsManager_off, Resources.settingsManager_on);
            // For the two tool buttons, NextPageId holds the tool key instead of a page id.
            // OnMouseUpInButton recognises them by that text and never passes it to ShowPage.
            this.button_ClientManager.Tag = new PageNavigator(
                CompetitionDataNecessity.Unnecessary, "ClientManager", "ClientManager", Resources.clientManager_off, Resources.clientManager_on);

        }

        /// <summary>
        /// エビデンスを引数に、指定されたページへの遷移を行う。
        /// </summary>
        /// <param name="navigator">ページ遷移に利用する、ページへの遷移エビデンス。</param>
        private void MoveToNextPage(PageNavigator navigator)
        {
            // PasswordKeyName doubles as the Menu key. Every tag built in InitializeButtons passes
            // the button's name suffix here, which is the key OnLoad matched. Keep the two the
            // same when adding a button.
            if ((null == navigator)
             || (false == PrimaryGears.IsAvailablePage(navigator.NextPageId))
             || (menuSection.GetValue(navigator.PasswordKeyName).Value.Equals(IndexPage.InvalidateCode)))
            {
                // All three refusals return silently, with no message. The InvalidateCode check
                // compares the whole Menu value, so only an exact "9" blocks, while "19" or "1"
                // passes.
                return;
            }

            // The try covers the password prompt, the meet refresh and every ShowPage call. The
            // guard checks above it run outside the try.
            try
            {
                // The Password section is read by the same key as the Menu entry. A button with no
                // password configured opens its page without any dialog, because Authorize accepts
                // an empty value.
                string password = PrimaryGears.MainSettings.GetValue("Password", navigator.PasswordKeyName);

                //認証ページで認証されたとき。
                if (this.Authorize(password))
                {
                    // This is refreshed just before the switch, so the Opened and OpenedOrOther
                    // checks read the meet as it stands now.
                    CompetitionBundler.UpdateUnderHoldingCompetition();
                    // Reached only after authorization succeeds. A cancelled or wrong password
                    // leaves the method silently. The switch has no default branch, so a tag with
                    // any other necessity value does nothing.
                    switch (navigator.CompetitionDataNecessity)
                    {
                        //競技会データを利用しないページへしか遷移しないエビデンスのとき
                        //・出場大会選択ボタン
                        case CompetitionDataNecessity.Unnecessary:
                        {
                            // Unnecessary tags (Taikai, Start, Master) open their page without
                            // looking at any meet data.
                            PrimaryGears.ShowPage(navigator.NextPageId);
                        }
                            break;

                        //入力支援ページで選択した競技会がある状態で遷移させたいページへのエビデンスのとき
                        //・競技会プログラム編成ボタン
                        //・総合情報ボタン
                        case CompetitionDataNecessity.MustSelect:
                        {
                                // MustSelect always goes through the selector page CM00200, which
                                // is given the target page under NEXTPAGEID.
                                PrimaryGears.GetSharedData(CompetitionSelectorId).Volatilly.SetValue("NEXTPAGEID", navigator.NextPageId);
                                PrimaryGears.ShowPage(CompetitionSelectorId);
                        }
                            break;

                        //競技会データを利用するページへの遷移エビデンスのとき　且つ、開催中の競技会がある状態にあるとき。
                        //・招集ボタン
                        //・成績登録ボタン
                        case CompetitionDataNecessity.Opened:
                        {
                            // UnderHolding was refreshed just before the switch. For example, the
                            // Result button on a day with no meet under way lands in the else
                            // branch and only shows the warning.
                            if (CompetitionBundler.UnderHolding.IsValid)
                            {
                                PrimaryGears.ShowPage(navigator.NextPageId);
                            }
                            else
                            {
                                // Opened pages are refused outright when no meet is under way;
                                // there is no selector fallback.
                                PrimaryGears.ShowWarning("","開催中の競技会が存在しませんので、この機能は利用できません。");
                            }
                        }
                            break;

                        //競技会データを利用するページへの遷移エビデンスのとき。
                        //・成績プリントボタン
                        //・出場モニターボタン
                        //・風速登録ボタン
                        //・コンディションボタン
                        //・賞状プリントボタン
                        //・電光掲示板出力ボタン
                        //・混成一覧ボタン
                        //・タイムレース記録一覧ボタン
                        //・対校一覧ボタン
                        //・決勝タイムテーブルボタン
                        //また、開催中の競技会がない場合は利用可能な入力選択ページへ。 
                        case CompetitionDataNecessity.OpenedOrOther:
                        {
                            // For example, the Print button opens its page directly while a meet
                            // is under way. Otherwise it sends the user to the selector with
                            // NEXTPAGEID set to its target page.
                            if (CompetitionBundler.UnderHolding.IsValid)
                            {
                                PrimaryGears.ShowPage(navigator.NextPageId);
                            }
                            else
                            {
                                // With no meet under way, this falls back to the selector with
                                // NEXTPAGEID, the same as MustSelect.
                                PrimaryGears.GetSharedData(CompetitionSelectorId).Volatilly.SetValue("NEXTPAGEID", navigator.NextPageId);
                                PrimaryGears.ShowPage(CompetitionSelectorId);
                            }
                        }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the move is shown as a generic warning and logged, and the
                // menu stays on screen.
                PrimaryGears.ShowWarning("", "ページ遷移時にエラーが発生しました。");

                // The warning is shown first and the exception is logged at Error level after it,
                // so the log entry follows the user's acknowledgement when ShowWarning blocks.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 認証のチェックを行う。パスワードが空や、認証成功の場合はTrueを、失敗の場合はFalseを返す。
        /// </summary>
        /// <param name="password">認証対象のパスワード。</param>
        /// <returns>チェック結果。</returns>
        private bool Authorize(string password)
        {
            // A null or empty password opens no dialog and counts as success.
            if (String.IsNullOrEmpty(password))
            {
                return true;
            }

            // The same SharedData object is used for writing the password and reading the result,
            // so both refer to the store kept under CertifierId.
            SharedData authorizeData = PrimaryGears.GetSharedData(CertifierId);
            // The password is handed to the CertifierId page through its shared data before the
            // modal dialog opens.
            authorizeData.Eternally.SetValue("PasswordSource", password);
            // The result is read only after this call returns. It relies on the dialog having
            // closed before that read.
            PrimaryGears.ShowDialog(CertifierId);
            // Success is any non-null "Authorized" value left in the volatile shared data after
            // the dialog closes.
            return (null != authorizeData.Volatilly.GetValue("Authorized"));
        }

        /// <summary>
        /// DBの構造が古い場合、アップデートをかける。
        /// </summary>
        /// <returns></returns>
        private Boolean DBVersionUp()
        {
            Boolean blnUpDate = false;
            // Convert.ToInt32 turns a null version into 0, so every step runs. A non-numeric
            // version throws FormatException out of OnLoad.
            if (Convert.ToInt32(PrimaryGears.DatabaseVersion) < IndexPage.CS_DBVERSION_4000)
            {
                // The user is told about the upgrade but cannot decline it: the box has only an OK
                // button, and the step runs once it closes.
                string strTitle = "DBバージョン更新確認";
                string strMessage = string.Format("接続先データベースが古いバージョン(バージョン:{0})です。\n最新バージョン(バージョン:{1})にアップグレードします。"
                                                  , PrimaryGears.DatabaseVersion
                                                  , IndexPage.CS_DBVERSION_4000);
                MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                //PBSB対応のテーブルを作成（存在しないとき）
                CreateTablePBSBVarsion();
                // The in-memory version is raised only after CreateTablePBSBVarsion has written
                // DB_VERSION and created the table, so the 5000 check below reads 4000.
                PrimaryGears.DatabaseVersion = IndexPage.CS_DBVERSION_4000.ToString();

                blnUpDate = true;
                string strSendLogMes = string.Format("[SYVORIA START] ＤＢバージョンを更新しました。\r\n  SYVORIA Ver :[{0}]\r\n  Database Ver:[{1}]\r\n  HostName    :[{2}]"
                                       , PrimaryGears.ApplicationVersion, PrimaryGears.DatabaseVersion, PrimaryGears.HostName);
                // The log line is built after the version was raised, so it reports the new value,
                // 4000, not the version that was found.
                LogSender.SendTraceLog(TraceType.Information, strSendLogMes);
            }

            // This check reads the version raised just above. A database below 4000 therefore goes
            // through both steps in one call: for example, 3000 becomes 4000 and then 5000.
            if (Convert.ToInt32(PrimaryGears.DatabaseVersion) < IndexPage.CS_DBVERSION_5000)
            {
                string strTitle = "DBバージョン更新確認";
                // For example, a database at 4000 shows "4000" as the current version and 5000 as
                // the target.
                string strMessage = string.Format("接続先データベースが古いバージョン(バージョン:{0})です。\n最新バージョン(バージョン:{1})にアップグレードします。"
                                                  , PrimaryGears.DatabaseVersion
                                                  , IndexPage.CS_DBVERSION_5000);
                MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // This creates any missing world-ranking tables and rewrites the label rows before
                // DatabaseVersion is raised.
                CreateTableWorldRankingVarsion();

                blnUpDate = true;
                // Raised after the tables are created, while DB_VERSION was already written at the
                // start of CreateTableWorldRankingVarsion.
                PrimaryGears.DatabaseVersion = IndexPage.CS_DBVERSION_5000.ToString();
                string strSendLogMes = string.Format("[SYVORIA START] ＤＢバージョンを更新しました。\r\n  SYVORIA Ver :[{0}]\r\n  Database Ver:[{1}]\r\n  HostName    :[{2}]"
                               , PrimaryGears.ApplicationVersion, PrimaryGears.DatabaseVersion, PrimaryGears.HostName);
                LogSender.SendTraceLog(TraceType.Information, strSendLogMes);
            }

            // Each ART call runs only while its column id reports a MAX_LENGTH below the limit (64
            // here, 128 below). Once the reported length reaches the limit, later starts skip that
            // call.
            SQL_SELf14d ObjHIGHT = DataAccess.Core.ExecuteSQL_SELf14d();
            // This runs on every load, whatever the version. Each row reports a COLUMN_ID and
            // MAX_LENGTH. For example, a row with COLUMN_ID 6 and MAX_LENGTH 32 runs ART0101, the
            // same row at 64 runs nothing, and a row with COLUMN_ID 8 is ignored.
            foreach (SQL_SELf14dUnit unitHIGHT in ObjHIGHT)
            {
                // The two ids are tested separately on each row, so a single row can trigger at
                // most one of the two calls.
                if (unitHIGHT.COLUMN_ID == 6 && unitHIGHT.MAX_LENGTH < 64)
                {
                    DataAccess.Core.ExecuteSQL_ART0101();
                }
                if (unitHIGHT.COLUMN_ID == 7 && unitHIGHT.MAX_LENGTH < 64)
                {
                    DataAccess.Core.ExecuteSQL_ART0102();

                }
            }

            // The same check is made against 128 for four ids. For example, a row with COLUMN_ID
            // 10 and MAX_LENGTH 100 runs ART0105 only, and rows with ids such as 3 are ignored.
            SQL_SELb789 ObjRelayName = DataAccess.Core.ExecuteSQL_SELb789();
            foreach (SQL_SELb789Unit unitRelayName in ObjRelayName)
            {
                // Each id maps to exactly one ART call: 2 to ART0103, 9 to ART0104, 10 to ART0105
                // and 11 to ART0106.
                if (unitRelayName.COLUMN_ID == 2 && unitRelayName.MAX_LENGTH < 128)
                {
                    DataAccess.Core.ExecuteSQL_ART0103();
                }
                if (unitRelayName.COLUMN_ID == 9 && unitRelayName.MAX_LENGTH < 128)
                {
                    DataAccess.Core.ExecuteSQL_ART0104();

                }
                if (unitRelayName.COLUMN_ID == 10 && unitRelayName.MAX_LENGTH < 128)
                {
                    DataAccess.Core.ExecuteSQL_ART0105();
                }
                if (unitRelayName.COLUMN_ID == 11 && unitRelayName.MAX_LENGTH < 128)
                {
                    DataAccess.Core.ExecuteSQL_ART0106();
                }
            }

            //オペレートテーブル対応
            this.CreateTableOperate();

            //不要なテーブルを削除
            this.DeletFUYOU_EXTEData();

            // The result is true on every path, so OnLoad always commits the upgrade scope, even
            // when neither version step ran.
            blnUpDate = true;
            return blnUpDate;

        }

        /// <summary>
        /// 不要テーブルの削除
        /// </summary>
        /// <returns></returns>
        private int DeletFUYOU_EXTEData()
        {
            // The total is the sum of the counts returned by each delete.
            int intResult = 0;

            // The six deletes run in this fixed order, with DEL016b first. Each one runs even when
            // an earlier one removed nothing. DBVersionUp ignores the total.
            SQL_DEL016b ObjSQL_DEL016b = new SQL_DEL016b();
            intResult += DataAccessClient.Evaluate(ObjSQL_DEL016b);

            SQL_DEL011b ObjSQL_DEL011b = new SQL_DEL011b();
            intResult += DataAccessClient.Evaluate(ObjSQL_DEL011b);

            SQL_DEL012b ObjSQL_DEL012b = new SQL_DEL012b();
            intResult += DataAccessClient.Evaluate(ObjSQL_DEL012b);

            SQL_DEL013b ObjSQL_DEL013b = new SQL_DEL013b();
            intResult += DataAccessClient.Evaluate(ObjSQL_DEL013b);

            SQL_DEL014b ObjSQL_DEL014b = new SQL_DEL014b();
            intResult += DataAccessClient.Evaluate(ObjSQL_DEL014b);

            SQL_DEL015b ObjSQL_DEL015b = new SQL_DEL015b();
            intResult += DataAccessClient.Evaluate(ObjSQL_DEL015b);

            // For example, counts of 0, 3, 0, 0, 2 and 0 give 5.
            return intResult;
        }

        /// <summary>
        /// テーブル存在チェック
        /// </summary>
        /// <returns></returns> 
        private Boolean ExistsTable(string strParamTableName)
        {
            Boolean blnResult = false;

            // The table name is passed as the TABLENAME parameter, so the name never becomes part
            // of the command text here.
            SQL_SELb717 objQBC = new SQL_SELb717(new SQL_SELb717Parameters() { TABLENAME = strParamTableName });
            // The count returned by Evaluate is not used. The answer comes only from the rows in
            // ResultSet.
            DataAccessClient.Evaluate(objQBC);
            // True when the first result table has at least one row.
            if (objQBC.ResultSet.Tables[0].Rows.Count > 0)
            {
                // Any row at all counts as existing, so the result does not depend on what that
                // row contains.
                blnResult = true;
            }

            // Every create step in this page calls this just before its CRT command, which lets an
            // upgrade interrupted partway be run again.
            return blnResult;
        }

        /// <summary>
        /// ワールドランキング対応のDB構成に更新
        /// </summary>
        /// <returns></returns>
        private void CreateTableWorldRankingVarsion()
        {
            Boolean blnResult = false;

            // DB_VERSION is written before the tables are created, inside the same scope as the
            // rest of the upgrade.
            PrimaryGears.UpdateGlobalProperty("DB_VERSION", IndexPage.CS_DBVERSION_5000.ToString());

            // Each table is created only when it is missing, so a rerun after a partial upgrade
            // creates just the missing ones.
            blnResult = ExistsTable(CS_TABLE_NAME_SYUMOKU_MASTER_EXTE);
            // The CRT numbers are not in order. Each is paired with the name checked just above
            // it: SYUMOKU_MASTER with CRT0102, TAIKAI with 0107, KYOGISYA with 0103, KYOGI with
            // 0104, SYOZOKU with 0105, SYOZOKUTI with 0106, ROUND with 0109 and JPN_TO_ENG with
            // 0108.
            if (!blnResult)
            {
                SQL_CRT0102 objSQL_CRT0102 = new SQL_CRT0102();
                DataAccessClient.Evaluate(objSQL_CRT0102);
            }
            blnResult = ExistsTable(CS_TABLE_NAME_TAIKAI_EXTE);
            if (!blnResult)
            {
                SQL_CRT0107 objSQL_CRT0107 = new SQL_CRT0107();
                DataAccessClient.Evaluate(objSQL_CRT0107);
            }
            blnResult = ExistsTable(CS_TABLE_NAME_KYOGISYA_EXTE);
            if (!blnResult)
            {
                SQL_CRT0103 objSQL_CRT0103 = new SQL_CRT0103();
                DataAccessClient.Evaluate(objSQL_CRT0103);
            }
            blnResult = ExistsTable(CS_TABLE_NAME_KYOGI_EXTE);
            if (!blnResult)
            {
                SQL_CRT0104 objSQL_CRT0104 = new SQL_CRT0104();
                DataAccessClient.Evaluate(objSQL_CRT0104);
            }
            blnResult = ExistsTable(CS_TABLE_NAME_SYOZOKU_EXTE);
            if (!blnResult)
            {
                SQL_CRT0105 objSQL_CRT0105 = new SQL_CRT0105();
                DataAccessClient.Evaluate(objSQL_CRT0105);
            }
            blnResult = ExistsTable(CS_TABLE_NAME_SYOZOKUTI_EXTE);
            if (!blnResult)
            {
                SQL_CRT0106 objSQL_CRT0106 = new SQL_CRT0106();
                DataAccessClient.Evaluate(objSQL_CRT0106);
            }
            blnResult = ExistsTable(CS_TABLE_NAME_ROUND_EXTE);
            if (!blnResult)
            {
                SQL_CRT0109 objSQL_CRT0109 = new SQL_CRT0109();
                DataAccessClient.Evaluate(objSQL_CRT0109);
            }
            // The label table is created before InsertJPNToENGData runs, so its delete and inserts
            // always have a table to work on.
            blnResult = ExistsTable(CS_TABLE_NAME_JPN_TO_ENG);
            if (!blnResult)
            {
                SQL_CRT0108 objSQL_CRT0108 = new SQL_CRT0108();
                DataAccessClient.Evaluate(objSQL_CRT0108);
            }
            // The label table is refilled on every 5000 step, whether or not it already existed.
            this.InsertJPNToENGData();            
        }

        /// <summary>
        /// ＰＢＳＢ対応のDB構成に更新
        /// </summary>
        /// <returns></returns>
        private void CreateTablePBSBVarsion()
        {
            Boolean blnResult = false;

            //PBSB対応
            PrimaryGears.UpdateGlobalProperty("DB_VERSION", IndexPage.CS_DBVERSION_4000.ToString());

            // The table is created only when missing, so running this step again does not fail on
            // an existing table.
            blnResult = ExistsTable(CS_TABLE_NAME_SANKAKYOGI_EXTE);
            if (!blnResult)
            {
                // CRT0101 is the command for SANKAKYOGI_EXTE. It is the only create in the 4000
                // step.
                SQL_CRT0101 objSQL_CRT0101 = new SQL_CRT0101();
                DataAccessClient.Evaluate(objSQL_CRT0101);
            }
        }



        /// <summary>
        ///専用テーブルに競技中止対応した場合のフラグ版テーブルの作成・更新
        /// </summary>
        /// <returns></returns>
        private Boolean CreateTableShuppatsuKakuninFlagVersion()
        {
            Boolean blnResult = false;
            Boolean blnCreTable = false;
             // Both branches leave the table in place, so on the next load this check is true and
             // the row loop runs instead of the create.
             blnResult = ExistsTable(CS_TBL_SHUPPATSU_KAKUNIN);

            // When the table exists, each row from SQL_SELb772 is passed by its six key fields to
            // SQL_DEL021b. This happens on every load, not only after a version step.
            if (blnResult)
            {
                // This is read through DataAccess.Core rather than DataAccessClient.Evaluate. Each
                // row supplies the six key fields used as parameters below.
                SQL_SELb772 objTBL_SHUPPATSU_KAKUNIN_Place = DataAccess.Core.ExecuteSQL_SELb772();
                foreach (SQL_SELb772Unit OldUnit in objTBL_SHUPPATSU_KAKUNIN_Place)
                {
                    //テーブル切替時の、試技出フラグの引継ぎ 
                    DataAccess.Core.ExecuteSQL_DEL021b(new SQL_DEL021bParameters
                    {
                        TAIKAINO = OldUnit.TAIKAINO,
                        KYOGINO = OldUnit.KYOGINO,
                        SUBNO = OldUnit.SUBNO,
                        ROUNDNO = OldUnit.ROUNDNO,
                        KUMINO = OldUnit.KUMINO,
                        LANE = OldUnit.LANE
                    });
                }
            }
            else
            {
                // When the table is created here, no rows are read or passed on in this call,
                // because the loop runs only in the other branch.
                SQL_CRT0110 objSQL_CRT0110 = new SQL_CRT0110();
                DataAccessClient.Evaluate(objSQL_CRT0110);
                blnCreTable = true;
            }
            // True only when the table was created by this call.
            return blnCreTable;
        }

        /// <summary>
        /// オペレートテーブル作成、データ登録
        /// </summary>
        /// <returns></returns>
        private Boolean CreateTableOperate()
        {
            Boolean blnExists = false;
           
            // The table, its index and the startup log row are created only when the table is
            // missing. The return value reports whether the table already existed before this
            // call.
            blnExists = this.ExistsTable(CS_TABLE_NAME_OPERATE);
            if (!blnExists)
            {
                //テーブル作成
                SQL_CRT0111 SqlCrt0111 = new SQL_CRT0111();
                // The table is created before its index, since the index command needs the table
                // to exist.
                DataAccessClient.Evaluate(SqlCrt0111);                    

                //インデックス作成
                var SqlInx0001 = new SQL_IXC0001();
                DataAccessClient.Evaluate(SqlInx0001);
                // The catch rethrows whatever the log insert raises. The exception then reaches
                // OnLoad, which skips the commit of the upgrade scope.
                try
                {
                    // 初期起動登録
                    var objSaveParameters = new SQL_INSf12bParameters();
                    // SetDefaultLogInf_Def fills objSaveParameters through ref. It uses the Code
                    // of "System" in the KinouCategoryKB group and of "Kidou" in the SousaKB
                    // group, plus the fixed text, to make the startup row.
                    PrimaryGears.SetDefaultLogInf_Def(GenericCodeMap.GroupOf("KinouCategoryKB")["System"].Code,
                                                      GenericCodeMap.GroupOf("SousaKB")["Kidou"].Code,
                                                      "起動時のテーブル作成", ref objSaveParameters);
                    var objEverySQL102 = new SQL_INSf12b(objSaveParameters);
                    // This row is written only on the load that creates the table, not on later
                    // starts.
                    DataAccessClient.Evaluate(objEverySQL102);

                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }

            // True means the table was already there and nothing was created. This is the opposite
            // sense from CreateTableShuppatsuKakuninFlagVersion, and DBVersionUp ignores both
            // values.
            return blnExists;
        }
        /// <summary>
        /// JPNAAP-ENGAPP連携
        /// </summary>
        private int InsertJPNToENGData()
        {
            int intResult = 0;

            // The delete runs before the numbered inserts, which start again at NO 1 on every
            // call.
            SQL_DEL1908 objDel1908 = new SQL_DEL1908();
            DataAccessClient.Evaluate(objDel1908); 

            // The keys are boxed ints. The lookup below uses a boxed int of the same value, so the
            // Hashtable finds each entry by value equality. Keys added as any other numeric type
            // would not match.
            Hashtable htbSource = new Hashtable();
            this.SetJPNToEngData(ref htbSource);
          
            SQL_INS0400Parameters objParameter = null;
            SQL_INS0400 objInsert = null;
            // Keys are read as 1 through Count. The table filled by SetJPNToEngData must therefore
            // use consecutive integer keys starting at 1. With a gap, the lookup returns null and
            // ToString throws.
            for (int intCount = 0; intCount < htbSource.Count; intCount++)
            {
                // With 59 entries the loop reads keys 1 through 59, so NO follows the number used
                // in SetJPNToEngData.
                string strTest = htbSource[intCount + 1].ToString();
                // Every entry must contain a '$'. Without one, strTest2[1] throws, and any text
                // after a second '$' is dropped. For example, entry 1 " ラウンド $ Round " is stored
                // with NO 1, NAME "ラウンド" and VALUE "Round".
                string[] strTest2 = strTest.Split('$');
                
                //前後のスペースを削除
                string strName = strTest2[0].TrimStart().TrimEnd(); 
                // Trimming removes only the outer spaces. For example, entry 12 " 通過 $  " stores
                // an empty VALUE, and entry 20 loses the double space before the '$'.
                string strValue = strTest2[1].TrimEnd().TrimStart();

                

                objParameter = new SQL_INS0400Parameters();
                // NO is the table key plus one in terms of intCount, so intCount 0 is written as
                // NO 1.
                objParameter.NO = (intCount + 1);
                objParameter.NAME = strName;
                objParameter.VALUE = strValue;
                objInsert = new SQL_INS0400(objParameter);
                // The total adds the count from each insert. DBVersionUp never sees it, because
                // CreateTableWorldRankingVarsion ignores the return.
                intResult += DataAccessClient.Evaluate(objInsert);
              
                objParameter = null;
                objInsert = null;
            }
            return intResult;
        }

        /// <summary>
        /// Fills the caller's table in place with entries in the form "NAME $ VALUE" under keys 1
        /// through 59. Hashtable.Add throws ArgumentException on a repeated key, so each number may
        /// appear only once.
        /// </summary>
        private void SetJPNToEngData(ref Hashtable htbParamSource)            
        {            
            htbParamSource.Add(1, " ラウンド $ Round ");
            htbParamSource.Add(2, " ﾚｰﾝ $ Lane ");
            htbParamSource.Add(3, " ORD $ ORD ");
            htbParamSource.Add(4, " 試順 $ ORD ");
            htbParamSource.Add(5, " 試技回数 $ Attempt ");
            htbParamSource.Add(6, " ﾅﾝﾊﾞｰ $ BIB ");
            htbParamSource.Add(7, " 氏名 $ Name ");
            htbParamSource.Add(8, " 所属 $ Team ");
            htbParamSource.Add(9, " 国籍 $ Country ");
            htbParamSource.Add(10, " 記録 $ Result ");
            htbParamSource.Add(11, " ｺﾒﾝﾄ $ Remark ");
            // Nothing follows the '$' here, so this entry is stored with an empty VALUE. The same
            // holds for entries 36, 43 and 44.
            htbParamSource.Add(12, " 通過 $  ");
            htbParamSource.Add(13, " 順位 $ Place ");
            htbParamSource.Add(14, " 得点 $ Points ");
            htbParamSource.Add(15, " リアクションタイム $ Reaction Time ");
            htbParamSource.Add(16, " 風 $ Wind ");
            htbParamSource.Add(17, " オーダー $ ORD ");
            htbParamSource.Add(18, " 組（トラック） $ Heat ");
            htbParamSource.Add(19, " 組（フィールド） $ Group ");
            htbParamSource.Add(20, " タイムレース上位8位  $ Summary Top8 ");
            htbParamSource.Add(21, " 予備予選 $ Preliminary Round ");            
            htbParamSource.Add(22, " 予選（トラック） $ Round1 ");            
            htbParamSource.Add(23, " 予選（フィールド） $ Qulification ");            
            htbParamSource.Add(24, " 準々決勝 $ QuarterFinals ");
            htbParamSource.Add(25, " 準決勝 $ SemiFinals ");
            htbParamSource.Add(26, " 決勝 $ Final ");
            // The braces are plain text here, so VALUE is stored as "Finals ({0} Heats by Time)"
            // with the placeholder kept in place.
            htbParamSource.Add(27, " タイムレース $ Finals (" + "{0}" + " Heats by Time) ");
            htbParamSource.Add(28, " TOP8 $ Top 8 ");
            htbParamSource.Add(29, " 混成 $ Conbined ");
            htbParamSource.Add(30, " 通過記録 $ Qualifying Standard ");
            // The concatenation gives "{0}-{1}+{2}" as the stored VALUE, with the placeholders
            // kept as literal text.
            htbParamSource.Add(31, " 着取(フォーマット) $ " + "{0}" + "-" + "{1}" + "+" + "{2}" + " ");            
            htbParamSource.Add(32, " 審判長 $ Referee ");            
            htbParamSource.Add(33, " 記録主任 $ Chief Scorer ");
            htbParamSource.Add(34, " 招集所審判長 $ Referee for the Call Room ");
            htbParamSource.Add(35, " 混成競技審判長 $ Referee for Combined Events ");
            htbParamSource.Add(36, " ｶﾅ $  ");
            htbParamSource.Add(37, " 所属地 $ Org ");
            htbParamSource.Add(38, " 風力 $ Wind ");
            htbParamSource.Add(39, " ラップ $ Lap ");
            htbParamSource.Add(40, " ラップ表 $ Lap ");
            htbParamSource.Add(41, " ナンバー $ BIB ");
            // The line break sits inside the name, so trimming keeps it. NAME is stored as
            // "ﾄｯﾌﾟ8", a CR LF pair and "試順".
            htbParamSource.Add(42, " ﾄｯﾌﾟ8" + "\r\n" + "試順 $ Top8 ");
            htbParamSource.Add(43, " 3回" + "\r\n" + "ﾍﾞｽﾄ $  ");
            htbParamSource.Add(44, " 5回" + "\r\n" + "ﾍﾞｽﾄ $  ");
            htbParamSource.Add(45, " 1回目 $ Attempt1 ");
            htbParamSource.Add(46, " 2回目 $ Attempt2 ");
            htbParamSource.Add(47, " 3回目 $ Attempt3 ");
            htbParamSource.Add(48, " 4回目 $ Attempt4 ");
            htbParamSource.Add(49, " 5回目 $ Attempt5 ");
            htbParamSource.Add(50, " 6回目 $ Attempt6 ");
            htbParamSource.Add(51, " ﾁｰﾑ $ Team ");
            htbParamSource.Add(52, " ｵｰﾀﾞｰ $ Order ");
            htbParamSource.Add(53, " 総合 $ Points ");
            htbParamSource.Add(54, " ﾁｰﾑ名 $ Team Name ");
            htbParamSource.Add(55, " 順位決定戦 $ Jump-off in a Tie for the " + "{0}" + " Place ");            
            // NAME and VALUE are the same text here and in entry 57.
            htbParamSource.Add(56, " 公認最高 $ 公認最高 ");            
            htbParamSource.Add(57, " 公認記録無し $ 公認記録無し ");
            htbParamSource.Add(58, " 点 $ Points ");
            // This entry has no leading space, which makes no difference after trimming. As the
            // last key it sets the number of inserts at 59.
            htbParamSource.Add(59, "タイムレース集計 $ Finals ");                    
        }

        /// <summary>
        /// JPNToENG
        /// </summary>
        /// <returns></returns>
        private Boolean ExitsJPNToEngData()
        {
            Boolean blnResult = false;

            // True when PrimaryGears.JPNToENG holds at least one entry. An empty collection gives
            // false.
            if (PrimaryGears.JPNToENG.Count > 0)
            {
                blnResult = true;
            }

            return blnResult;
        }

        /// <summary>
        /// SYVORIA設定管理／端末管理ツールが起動しているかチェック
        /// </summary>
        /// <returns></returns>
        private Boolean CheckExecuteNansMachineManeger()
        {
            // GetProcesses lists every process on the local machine, not only those started by
            // this page.
            Process[] ps = Process.GetProcesses();
            Boolean result = false;

            foreach (Process p in ps)
            {
                // ProcessName has no ".exe" suffix, and Equals is an exact, case-sensitive match.
                if (p.ProcessName.Equals("ZaldaNor"))
                {
                    result = true;
                    // The search stops at the first match, so one running instance is enough to
                    // block another start.
                    break;
                }                
            }
            return result;
        }
        #endregion
    }

}
