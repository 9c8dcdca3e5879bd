/*
 * Lays out the settings panels for the section group that a tree node belongs to. The one method
 * first hides every user control in m_lstControls. It then runs at most one branch, chosen by
 * IsTargetNode_Syvoria, IsTargetNode_Kyougikai, IsTargetNode_Denko, IsTargetNode_Print and
 * IsTargetNode_SyvoriaLocal in that order. Each branch creates its panel fields on first use and
 * hands them one by one to DispON_Section, together with a running section count, an X/Y position,
 * the group's section map and the node. Between calls the next Y is read from the head element of
 * m_lstControls, and afterwards DispOff_Section is called on the panel whose section-name constant
 * equals the node's text. When the bool argument is true, the work is wrapped in a wait cursor and
 * BeginControlUpdate/EndControlUpdate on pnlInputIniData, and a finally block undoes both.
 */
using System;
using System.Windows.Forms;

namespace ZaldaNor
{
    public partial class frmManager : Form
    {
        #region 選択したノードをひたすら淡々と処理していくメソッド群
        /// <summary>
        /// m_lstControlsに格納した各USCコントロールから、設定値に応じて
        /// コントロールを表示する。
        /// 未選択時はすべて非表示となる。
        /// パラメータ：tndParamTarget  選択したノード
        ///             blnParamIsControlUpdate 
        ///  配置したコントロール1つあたり、約4ms程度かかっているので
        ///  コントロールの非表示/表示をblnParamIsControlUpdateでON/OFFできる
        ///  
        /// 表示⇔非表示の流れ(apiおよびstaticメソッドを利用することで)
        ///  (1)クリック処理中であることを示すカーソルにする
        ///  (2)コントロールの更新前に隠す
        ///  (3)実際に表示したい部分を表示する
        ///  (4)コントロールの更新を戻す(表示する)
        ///  (5)最初のカーソルに戻す
        /// 
        /// 設定内容を出力させたり、開いている状態のiniの内容から取得する場合には、
        /// 必ずこの関数を一度呼び出し、m_lstControlsの内容を網羅しておくことで
        /// 意図どおりに処理できるようにしておくこと。
        /// 
        /// </summary>
        /// <param name="tndParamTarget">選択したノード</param>
        private void DispSectionInfBySelctedNode(TreeNode tndParamTarget, bool blnParamIsControlUpdate)
        {
            //blnParamIsControlUpdateがTrueなら、コントロール更新を止めて処理する
            if (blnParamIsControlUpdate)
            {
                // カーソルを「Wait」に変更。pnlInputIniDataの範囲の時のみに効果がある。範囲より外に行くと戻ってしまうので注意。
                this.Cursor = Cursors.WaitCursor;
                // 更新を一時的に無効にする
                nnsCommonFunc.BeginControlUpdate(this.pnlInputIniData);
            }

            // Everything after the optional suspend sits inside this try, so if any panel
            // constructor or DispON_Section call throws, the finally still resumes drawing of
            // pnlInputIniData and resets the cursor. BeginControlUpdate runs before the try, so if
            // it throws, the finally is never entered.
            try
            {
                //USCコントロールすべてを非表示にする
                foreach (System.Windows.Forms.UserControl uscSubControl in m_lstControls)
                {
                    // Every control starts hidden, so panels from the group that was shown before
                    // do not stay on screen after the user picks a node from another group. If
                    // none of the IsTargetNode_ checks below matches, this is the final state and
                    // the panel area stays empty. The loop covers only the controls that are in
                    // m_lstControls when the method starts.
                    uscSubControl.Visible = false;
                }
                //セクション項目数を初期化しておく
                int intCntSection_Syvoria = nnsConstFile.CS_INI_SECTION_COUNT_SYVORIA;
                // The local-PC counter starts from the same constant as the client Syvoria
                // counter. Each counter is used only inside its own branch, and all of them are
                // locals, so no count carries over from one call of this method to the next.
                int intCntSection_Local_Syvoria = nnsConstFile.CS_INI_SECTION_COUNT_SYVORIA;
                // The branches below form an else-if chain, so each call advances at most one of
                // these counters and leaves the others at their starting values.
                int intCntSection_Kyougikai = nnsConstFile.CS_INI_SECTION_COUNT_KYOUGIKAI;
                // Passed to the first Denko DispON_Section call and then replaced by each call's
                // return value; nothing reads it after that branch ends.
                int intCntSection_Denko = nnsConstFile.CS_INI_SECTION_COUNT_DENKO;
                // The Print counter is passed through the two Print panel calls in the same way,
                // from one DispON_Section return value to the next call.
                int intCntSection_Print = nnsConstFile.CS_INI_SECTION_COUNT_PRINT;

                //セクション名の出力位置 X座標
                int intLocationSect_X = 0;
                //セクション名の出力位置 Y座標
                int intLocationSect_Y = 0;
                //次の出力位置の算出に使用するUSCのインデックス
                int intIdxControl = 0;

                //ノードが「個別表示設定」(SyvoRia)の場合の処理
                if (IsTargetNode_Syvoria(tndParamTarget))
                {
                    #region 表示対象USCの表示
                    // 各USCコントロールをインスタンス化して初期化。表示位置を指定して配置。

                    //Syvoria_権限
                    if (m_uslSettings_Syvoria_AUTH == null) // まだ作成されていない場合
                    {
                        // Panels are created lazily and kept in fields, so each one is built only
                        // the first time its group is shown and is reused on later selections. The
                        // client group uses the parameterless constructor, while the local-PC
                        // branch builds the same types with the argument true.
                        m_uslSettings_Syvoria_AUTH = new UserContorls.uscSyvoria_Authority();
                    }
                    // DispON_Section gets the running count, the X and Y to place at, the panel,
                    // this group's section map and the node, and its return value becomes the
                    // count for the next call. Y is still 0 here because no step has advanced it
                    // yet. X stays 0 for every panel in the method.
                    intCntSection_Syvoria = DispON_Section(
                        intCntSection_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Syvoria_AUTH,
                        m_SectionMap_Syvoria,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;


                    //Syvoria_Database
                    if (m_uslSettings_Syvoria_DB == null) // まだ作成されていない場合
                    {
                        // Same null check as above. The field keeps the instance between calls, so
                        // a second selection passes the existing panel, with whatever state it
                        // holds, rather than a new one.
                        m_uslSettings_Syvoria_DB = new UserContorls.uscSyvoria_DB();
                    }
                    // The Y passed here comes from the head element of m_lstControls, not from a
                    // fixed offset, so the placement depends on that element's position and height
                    // at this moment.
                    intCntSection_Syvoria = DispON_Section(
                        intCntSection_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Syvoria_DB,
                        m_SectionMap_Syvoria,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;


                    //Syvoria_Menu_PsLauncher
                    if (m_uslSettings_Syvoria_MenuPS == null) // まだ作成されていない場合
                    {
                        // Created once, on the first selection in this group, like the two panels
                        // above.
                        m_uslSettings_Syvoria_MenuPS = new UserContorls.uscSyvoria_MenuPS();
                    }
                    // Third of the four client Syvoria panels. All four share m_SectionMap_Syvoria
                    // and the single intCntSection_Syvoria counter.
                    intCntSection_Syvoria = DispON_Section(
                        intCntSection_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Syvoria_MenuPS,
                        m_SectionMap_Syvoria,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;


                    //Syvoria_Menu
                    if (m_uslSettings_Syvoria_Menu == null) // まだ作成されていない場合
                    {
                        // Fourth and last client Syvoria panel built in this branch.
                        m_uslSettings_Syvoria_Menu = new UserContorls.uscSyvoria_Menu();
                    }
                    // No Y is computed after this call because no further panel is placed in this
                    // branch.
                    intCntSection_Syvoria = DispON_Section(
                        intCntSection_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Syvoria_Menu,
                        m_SectionMap_Syvoria,
                        tndParamTarget);


                    //m_uslSettings_Syvoria_Menu,m_uslSettings_Syvoria_AUTH,
                    //m_uslSettings_Syvoria_DB,m_uslSettings_Syvoria_MenuPSの
                    //いずれかが選択された場合には再度非表示にするよう調整。
                    if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT))
                    {
                        // The name checks run only after all four DispON_Section calls, so
                        // DispOff_Section acts last on the panel whose section-name text equals
                        // the node text. string.Equals is ordinal and case-sensitive. A node text
                        // that differs in case or spacing matches nothing, and no panel gets
                        // DispOff_Section.
                        DispOff_Section(m_uslSettings_Syvoria_Menu);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT))
                    {
                        // This is an else-if chain: once one name matches, the remaining names are
                        // not compared.
                        DispOff_Section(m_uslSettings_Syvoria_MenuPS);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB_TEXT))
                    {
                        // Each check compares the whole node text. A node whose text only contains
                        // a section name does not match.
                        DispOff_Section(m_uslSettings_Syvoria_DB);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT))
                    {
                        // If the node text is none of the four names, for example the group's own
                        // node, every panel keeps the state DispON_Section left it in.
                        DispOff_Section(m_uslSettings_Syvoria_AUTH);
                    }
                    #endregion
                }

                //ノードが「全体システム設定」(Kyougikai)の場合の処理
                else if (IsTargetNode_Kyougikai(tndParamTarget))
                {
                    #region 表示対象USCの表示

                    // This branch repeats the same steps for each panel in the fixed order below:
                    // create if null, place, then advance Y. All of them use
                    // m_SectionMap_Kyougikai and the one intCntSection_Kyougikai counter.
                    if (m_uslSettings_Kyougikai_PBSBUse == null) // まだ作成されていない場合
                    {
                        // Built with the parameterless constructor and kept in the field, so later
                        // selections in this group reuse it.
                        m_uslSettings_Kyougikai_PBSBUse = new UserContorls.uscKyougikai_PBSB();
                    }
                    // First panel of the branch. It is placed at Y 0 because intLocationSect_Y has
                    // not been advanced yet in this call.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_PBSBUse,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    // This code runs on every call that enters the branch, so the panel order is
                    // the same whichever node in the group was selected.
                    if (m_uslSettings_Kyougikai_Records == null) // まだ作成されていない場合
                    {
                        // Kept in the field after it is first created.
                        m_uslSettings_Kyougikai_Records = new UserContorls.uscKyougikai_Records();
                    }

                    // Placed at the Y taken from the head element just above. The returned count
                    // replaces the one passed in.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Records,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    // intIdxControl is never reassigned, so this reads element 0 of m_lstControls
                    // each time. For example, if that element sits at Y 20 with Height 300, the
                    // next panel is offered Y 20 + 300 + 10 = 330. The indexing needs at least one
                    // element in m_lstControls at this point; with none it throws.
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    // Each panel is assigned before its DispON_Section call, so these fields never
                    // pass null to that call.
                    if (m_uslSettings_Kyougikai_RecordJudgment == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_RecordJudgment = new UserContorls.uscKyougikai_RecordJudgment();
                    }

                    // The count passed in is the value returned by the Records call above.
                    // Inserting or removing a panel in this sequence changes the count that every
                    // later call receives.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_RecordJudgment,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    // Each step uses the same 10-pixel gap below the head element's bottom edge.
                    // Changing the 10 here alone would give only this step a different gap.
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_Csv == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_Csv = new UserContorls.uscKyougikai_Csv();
                    }

                    // Fourth panel in the order. Its DispOff check is one of the separate if
                    // statements further down, not part of the else-if chain.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Csv,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_Press == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_Press = new UserContorls.uscKyougikai_Press();
                    }

                    // The Press panel is placed after Csv and before Denko. The order of these
                    // calls is the order in which the panels are offered to DispON_Section.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Press,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    // This field holds a uscKyougikai_Denko. It is a different type and field from
                    // m_uslSettings_Denko_Layout and m_uslSettings_Denko_DenkoNo in the Denko
                    // branch.
                    if (m_uslSettings_Kyougikai_Denko == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_Denko = new UserContorls.uscKyougikai_Denko();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Denko,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_LiveResult == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_LiveResult = new UserContorls.uscKyougikai_LiveResult();
                    }

                    // The map argument is m_SectionMap_Kyougikai for every panel in this branch.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_LiveResult,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    // FieldDenko and FWind come after LiveResult. Each has its own null check, so
                    // a panel whose field is still null is built without touching the others.
                    if (m_uslSettings_Kyougikai_FieldDenko == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_FieldDenko = new UserContorls.uscKyougikai_FieldDenko();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_FieldDenko,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    // The field is named m_uslSettings_Kyougikai_FWind while the type is
                    // uscKyougikai_FieldWind. Its DispOff check below uses the FWIND_SOKUTEI text
                    // constant.
                    if (m_uslSettings_Kyougikai_FWind == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_FWind = new UserContorls.uscKyougikai_FieldWind();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_FWind,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_ThrowKeisoku == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_ThrowKeisoku = new UserContorls.uscKyougikai_ThrowKeisoku();
                    }

                    // Tenth panel of the branch, placed after FWind and before LongKeisoku.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_ThrowKeisoku,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_LongKeisoku == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_LongKeisoku = new UserContorls.uscKyougikai_LongKeisoku();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_LongKeisoku,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;
                    // Wind is a separate panel and field from FWind. Its DispOff check uses the
                    // WIND_SOKUTEI constant.
                    if (m_uslSettings_Kyougikai_Wind == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_Wind = new UserContorls.uscKyougikai_Wind();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Wind,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_FalseStart == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_FalseStart = new UserContorls.uscKyougikai_FalseStart();
                    }

                    // FalseStart is placed thirteenth, after Wind, so the count it receives has
                    // passed through all twelve earlier calls in this branch.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_FalseStart,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_ShashinHantei == null) // まだ作成されていない場合
                    {
                        // Same create-once rule. A panel built here on an earlier call is passed
                        // again unchanged.
                        m_uslSettings_Kyougikai_ShashinHantei = new UserContorls.uscKyougikai_ShashinHantei();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_ShashinHantei,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_Ekiden == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_Ekiden = new UserContorls.uscKyougikai_Ekiden();
                    }

                    // Ekiden comes after ShashinHantei and before the two Tokuten panels.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Ekiden,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_TaikouTokuten == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_TaikouTokuten = new UserContorls.uscKyougikai_TaikouTokuten();
                    }

                    // TaikouTokuten comes before KonseiTokuten. The two are separate fields
                    // checked by separate constants below.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_TaikouTokuten,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_KonseiTokuten == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_KonseiTokuten = new UserContorls.uscKyougikai_KonseiTokuten();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_KonseiTokuten,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DispComDQ == null) // まだ作成されていない場合
                    {
                        // The four DispCom panels are placed one after another in the order DQ,
                        // DNF, NM, DNS.
                        m_uslSettings_Kyougikai_DispComDQ = new UserContorls.uscKyougikai_DispComDQ();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DispComDQ,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DispComDNF == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DispComDNF = new UserContorls.uscKyougikai_DispComDNF();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DispComDNF,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DispComNM == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DispComNM = new UserContorls.uscKyougikai_DispComNM();
                    }

                    // Third of the four DispCom panels.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DispComNM,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DispComDNS == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DispComDNS = new UserContorls.uscKyougikai_DispComDNS();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DispComDNS,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DefLane == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DefLane = new UserContorls.uscKyougikai_DefLane();
                    }

                    // DefLane follows the DispCom group and comes before Watch and DisplayReload.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DefLane,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);


                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_Watch == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_Watch = new UserContorls.uscKyougikai_Watch();
                    }

                    // Watch is placed with the same running count and map as its neighbours.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Watch,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DisplayReload == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DisplayReload = new UserContorls.uscKyougikai_DisplayReload();
                    }

                    // DisplayReload comes right before the four DefRoundMei panels.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DisplayReload,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DefRoundMeiEField == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DefRoundMeiEField = new UserContorls.uscKyougikai_DefRoundMeiEField();
                    }

                    // The four DefRoundMei panels are placed in the order EField, ETrack, Kana,
                    // then the plain DefRoundMei.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DefRoundMeiEField,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DefRoundMeiETrack == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DefRoundMeiETrack = new UserContorls.uscKyougikai_DefRoundMeiETrack();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DefRoundMeiETrack,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DefRoundMeiKana == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DefRoundMeiKana = new UserContorls.uscKyougikai_DefRoundMeiKana();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DefRoundMeiKana,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_DefRoundMei == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_DefRoundMei = new UserContorls.uscKyougikai_DefRoundMei();
                    }

                    // Last of the DefRoundMei panels. QualifyingS, Condition, EventPlace and
                    // TaikaiMode follow.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_DefRoundMei,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_QualifyingS == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_QualifyingS = new UserContorls.uscKyougikai_QualifyingS();
                    }

                    // QualifyingS, Condition, EventPlace and TaikaiMode are the last four panels.
                    // Their DispOff checks are the ones in the else-if chain below.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_QualifyingS,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_Condition == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_Condition = new UserContorls.uscKyougikai_Condition();
                    }

                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_Condition,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_EventPlace == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_EventPlace = new UserContorls.uscKyougikai_EventPlace();
                    }

                    // EventPlace is the second-to-last panel of the branch.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_EventPlace,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Kyougikai_TaikaiMode == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Kyougikai_TaikaiMode = new UserContorls.uscKyougikai_TaikaiMode();
                    }

                    // TaikaiMode is the last of the thirty-two panels, so no Y is computed after
                    // it.
                    intCntSection_Kyougikai = DispON_Section(
                        intCntSection_Kyougikai,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Kyougikai_TaikaiMode,
                        m_SectionMap_Kyougikai,
                        tndParamTarget);

                    // After all panels are placed, the node text is compared to choose the one
                    // panel for DispOff_Section. The first four names form an else-if chain, so a
                    // match on any of them skips every check that follows.
                    if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKAI_MODE_TEXT))
                    {
                        DispOff_Section(m_uslSettings_Kyougikai_TaikaiMode);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EVENT_PLACE_TEXT))
                    {
                        // A match here skips the Condition and QualifyingS checks and the whole
                        // else block.
                        DispOff_Section(m_uslSettings_Kyougikai_EventPlace);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CONDITION_TEXT))
                    {
                        DispOff_Section(m_uslSettings_Kyougikai_Condition);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_QUALIFYINGS_TEXT))
                    {
                        // The last name in the else-if chain. If it fails too, control enters the
                        // else block.
                        DispOff_Section(m_uslSettings_Kyougikai_QualifyingS);
                    }
                    else
                    {
                        // Inside this else, the remaining checks are separate if statements rather
                        // than else-if, so every one is evaluated on each call that reaches this
                        // block. If two of these constants held the same text, DispOff_Section
                        // would run on both panels.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_TEXT))
                        {
                            // This panel was assigned earlier in this same call if it was still
                            // null, so DispOff_Section never receives null from these fields.
                            DispOff_Section(m_uslSettings_Kyougikai_DefRoundMei);
                        }

                        // Evaluated even when the check above matched.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_KANA_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DefRoundMeiKana);
                        }

                        // These checks run in the reverse of the placement order, from DefRoundMei
                        // back to PBSBUse.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_ETRACK_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DefRoundMeiETrack);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFROUNDMEI_EFIELD_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DefRoundMeiEField);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_RELOAD_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DisplayReload);
                        }

                        // Watch is checked after DisplayReload, the reverse of their placement
                        // order.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WATCH_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_Watch);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DEFLANE_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DefLane);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNS_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DispComDNS);
                        }

                        // The DispCom checks appear here in the order DNS, NM, DNF, DQ.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DispComNM);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DNF_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DispComDNF);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_DispComDQ);
                        }

                        // The Tokuten checks use the KONSEI_TOKUTEN and TAIKOU_TOKUTEN constants,
                        // one for each panel.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_KONSEI_TOKUTEN_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_KonseiTokuten);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_TAIKOU_TOKUTEN_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_TaikouTokuten);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_EKIDEN_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_Ekiden);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_SHASHIN_HANTEI_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_ShashinHantei);
                        }

                        // The constant for FalseStart is named FALSE_START_HANTEI, while the field
                        // is m_uslSettings_Kyougikai_FalseStart.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FALSE_START_HANTEI_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_FalseStart);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_WIND_SOKUTEI_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_Wind);
                        }

                        // LongKeisoku is matched by the LONG_SOKUTEI constant.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LONG_SOKUTEI_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_LongKeisoku);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_THROW_SOKUTEI_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_ThrowKeisoku);
                        }

                        // FWind is matched by FWIND_SOKUTEI, which is a different constant from
                        // the WIND_SOKUTEI used for Wind above.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FWIND_SOKUTEI_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_FWind);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_FieldDenko);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_LIVE_RESULT_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_LiveResult);
                        }

                        // The branch's Denko panel is matched by the DENKO_DISPSETUP constant.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DENKO_DISPSETUP_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_Denko);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PRESS_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_Press);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_CSV_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_Csv);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_RECORD_JUDGMENT_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_RecordJudgment);
                        }

                        // The Records panel is matched by the REKIDAI_RECORDS constant.
                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_REKIDAI_RECORDS_TEXT))
                        {
                            DispOff_Section(m_uslSettings_Kyougikai_Records);
                        }

                        if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_PBSB_TEXT))
                        {
                            // Last check. If no constant in this block matches, every panel keeps
                            // the state DispON_Section left it in.
                            DispOff_Section(m_uslSettings_Kyougikai_PBSBUse);
                        }

                    }
                    #endregion
                }

                //ノードが「電光掲示板設定」(Denko)の場合の処理
                else if (IsTargetNode_Denko(tndParamTarget))
                {
                    #region 表示対象USCの表示

                    // This branch places two panels, Layout then DenkoNo, using m_SectionMap_Denko
                    // and intCntSection_Denko.
                    if (m_uslSettings_Denko_Layout == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Denko_Layout = new UserContorls.uscDenko_Layout();
                    }

                    // Y is still 0 here, because each branch starts from the values set before the
                    // if chain.
                    intCntSection_Denko = DispON_Section(
                        intCntSection_Denko,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Denko_Layout,
                        m_SectionMap_Denko,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Denko_DenkoNo == null) // まだ作成されていない場合
                    {
                        // Built once and then reused from the field.
                        m_uslSettings_Denko_DenkoNo = new UserContorls.uscDenko_DenkoNo();
                    }

                    // Second and last Denko panel, so no Y is computed after it.
                    intCntSection_Denko = DispON_Section(
                        intCntSection_Denko,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Denko_DenkoNo,
                        m_SectionMap_Denko,
                        tndParamTarget);

                    // The DENKO_DENKO constant selects the DenkoNo panel. This is an else-if
                    // chain, so at most one of the two panels reaches DispOff_Section.
                    if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_DENKO_DENKO_TEXT))
                    {
                        DispOff_Section(m_uslSettings_Denko_DenkoNo);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_DENKO_LAYOUT_TEXT))
                    {
                        // The Layout panel is reached only when the node text is not the
                        // DENKO_DENKO name.
                        DispOff_Section(m_uslSettings_Denko_Layout);
                    }
                    #endregion
                }

                //ノードが「プリンター設定」(Print)の場合の処理
                else if (IsTargetNode_Print(tndParamTarget))
                {
                    #region 表示対象USCの表示

                    // Printer is placed before Print. The checks below test Print first, but as an
                    // else-if chain at most one of them matches.
                    if (m_uslSettings_Print_Printer == null) // まだ作成されていない場合
                    {
                        m_uslSettings_Print_Printer = new UserContorls.uscPrint_Printer();
                    }

                    // First Print panel, placed at Y 0 with the starting Print count.
                    intCntSection_Print = DispON_Section(
                        intCntSection_Print,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Print_Printer,
                        m_SectionMap_Print,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_Print_Print == null) // まだ作成されていない場合
                    {
                        // Created on first use and kept in the field for later calls.
                        m_uslSettings_Print_Print = new UserContorls.uscPrint_Print();
                    }

                    // Second and last Print panel. Its count input is the value returned for
                    // Printer.
                    intCntSection_Print = DispON_Section(
                        intCntSection_Print,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_Print_Print,
                        m_SectionMap_Print,
                        tndParamTarget);

                    if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT_TEXT))
                    {
                        // The PRINT_PRINT text selects the Print panel, not the Printer one.
                        DispOff_Section(m_uslSettings_Print_Print);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINTER_TEXT))
                    {
                        // Reached only when the node text is not the PRINT_PRINT name.
                        DispOff_Section(m_uslSettings_Print_Printer);
                    }

                    #endregion
                }

                //ノードが「SyvoRia(ﾛｰｶﾙPC)」(Local)の場合の処理
                else if (IsTargetNode_SyvoriaLocal(tndParamTarget))
                {
                    #region 表示対象USCの表示

                    // The local-PC panels live in fields separate from the client Syvoria ones, so
                    // both groups can hold their own instances at the same time.
                    if (m_uslSettings_SyvoriaLocal_AUTH == null) // まだ作成されていない場合
                    {
                        // Same type as the client authority panel, but built with the constructor
                        // argument true.
                        m_uslSettings_SyvoriaLocal_AUTH = new UserContorls.uscSyvoria_Authority(true);
                    }

                    // The count for the local-PC group is threaded separately from the client
                    // group's count. It is laid out against m_SectionMap_SyvoriaLocal.
                    intCntSection_Local_Syvoria = DispON_Section(
                        intCntSection_Local_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_SyvoriaLocal_AUTH,
                        m_SectionMap_SyvoriaLocal,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_SyvoriaLocal_DB == null) // まだ作成されていない場合
                    {
                        // Constructor argument true, as for every panel in this branch.
                        m_uslSettings_SyvoriaLocal_DB = new UserContorls.uscSyvoria_DB(true);
                    }

                    // Uses m_SectionMap_SyvoriaLocal and the local counter, never the client map
                    // or intCntSection_Syvoria.
                    intCntSection_Local_Syvoria = DispON_Section(
                        intCntSection_Local_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_SyvoriaLocal_DB,
                        m_SectionMap_SyvoriaLocal,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_SyvoriaLocal_MenuPS == null) // まだ作成されていない場合
                    {
                        // Built with true and kept in its own local-PC field.
                        m_uslSettings_SyvoriaLocal_MenuPS = new UserContorls.uscSyvoria_MenuPS(true);
                    }

                    // Third local-PC panel. Its Y comes from the head element of m_lstControls, as
                    // in the client branch.
                    intCntSection_Local_Syvoria = DispON_Section(
                        intCntSection_Local_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_SyvoriaLocal_MenuPS,
                        m_SectionMap_SyvoriaLocal,
                        tndParamTarget);

                    //基準USCのY座標から次の表示位置を算出
                    intLocationSect_Y = this.m_lstControls[intIdxControl].Location.Y + this.m_lstControls[intIdxControl].Height + 10;

                    if (m_uslSettings_SyvoriaLocal_Menu == null) // まだ作成されていない場合
                    {
                        // Last local-PC panel created in this branch.
                        m_uslSettings_SyvoriaLocal_Menu = new UserContorls.uscSyvoria_Menu(true);
                    }

                    // No Y is computed after this call, since no panel follows.
                    intCntSection_Local_Syvoria = DispON_Section(
                        intCntSection_Local_Syvoria,
                        intLocationSect_X,
                        intLocationSect_Y,
                        m_uslSettings_SyvoriaLocal_Menu,
                        m_SectionMap_SyvoriaLocal,
                        tndParamTarget);

                    // These checks compare against the _LOCAL section-name constants, not the
                    // client ones used in the first branch.
                    if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENU_TEXT_LOCAL))
                    {
                        DispOff_Section(m_uslSettings_SyvoriaLocal_Menu);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_MENUPS_TEXT_LOCAL))
                    {
                        // This is an else-if chain, so a match on the Menu name above skips this
                        // check.
                        DispOff_Section(m_uslSettings_SyvoriaLocal_MenuPS);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_DB_TEXT_LOCAL))
                    {
                        // The DB check runs only when neither menu name matched.
                        DispOff_Section(m_uslSettings_SyvoriaLocal_DB);
                    }
                    else if (tndParamTarget.Text.Equals(nnsConstFile.CS_INI_SECTION_NAME_SYVORIA_AUTH_TEXT_LOCAL))
                    {
                        // Last name in the chain. If it fails, no local-PC panel gets
                        // DispOff_Section.
                        DispOff_Section(m_uslSettings_SyvoriaLocal_AUTH);
                    }

                    #endregion
                }


            }
            finally
            {
                //blnParamIsControlUpdateがTrueなら、以前で使用されていた情報を戻す
                if (blnParamIsControlUpdate)
                {
                    // 更新を再開する
                    nnsCommonFunc.EndControlUpdate(this.pnlInputIniData);
                    // 最初のカーソルに戻す
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion
    }
}
