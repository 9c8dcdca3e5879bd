/*
 * Exposes the print settings shown on this user control as typed properties, so callers can read
 * or load each setting without handling the controls themselves. Each int property reads the Key
 * of the selected ComboBoxCustomItem through nnsCommonFunc.ConvertToInt32, and its setter turns
 * the number back into a key string and selects the matching index through
 * nnsCommonFunc.GetSelectedIndexByKey. The string properties pass through the custom text boxes'
 * Value and SetValue. A parallel set of properties ending in _NEW is backed by its own _New
 * controls, so the two sets hold separate values. The constructors fill the controls through
 * IniDataToControl and then record the section and root names, and the handlers at the end move
 * focus on Enter, pick an output directory and adjust the description panel width.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    public partial class uscPrint_Print : uscBase
    {
        #region　プロパティ
        /// <summary>
        /// COMMENT_WIDTH is an absolute pixel width for pnlDescription: reading returns the current
        /// width and writing replaces it. SetCommnetOffset at the end of the class instead adds to
        /// whatever width is already there.
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            {
                return pnlDescription.Width;
            }
            set
            {
                pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// (1) 結果印刷出力先
        /// </summary>
        public string OUTPUT_DIR
        {
            // OUTPUT_DIR returns the text of txtPrintOutputDir as it stands; this property does
            // not check that the directory exists or that the path is well formed.
            get
            {
                return txtPrintOutputDir.Value;
            }
            set
            {
                txtPrintOutputDir.SetValue(value);
            }
        }
        /// <summary>
        /// (2) 資格印刷内容
        /// </summary>
        public int SHIKAKU_KIROKU
        {
            // Casts SelectedItem to ComboBoxCustomItem and converts its Key to int. The combo must
            // have a selection: with none, SelectedItem is null, the cast still succeeds, and
            // reading Key throws NullReferenceException. An item of any other type throws
            // InvalidCastException instead.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShikakuKirokuPrintFlag.SelectedItem).Key);
            }
            // The int becomes its decimal string (3 becomes "3"), and
            // nnsCommonFunc.GetSelectedIndexByKey supplies the index to select. That index is
            // assigned as returned: in WinForms an index of -1 clears the selection, and any other
            // out-of-range index throws ArgumentOutOfRangeException. Changing SelectedIndex also
            // raises the combo's selection-changed events.
            set
            {
                cmbShikakuKirokuPrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShikakuKirokuPrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (3) 所属印刷内容
        /// </summary>
        public int SHOZOKU
        {
            // SHOZOKU reads cmbShozokuPrintKB with the same cast-and-convert step as
            // SHIKAKU_KIROKU, so it too needs a selected item.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuPrintKB.SelectedItem).Key);
            }
            // Round trip: setting SHOZOKU to 2 selects the item found for key "2". If that lookup
            // matches on the item Key, reading SHOZOKU afterwards returns 2 again.
            set
            {
                cmbShozokuPrintKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuPrintKB, value.ToString());
            }
        }
        /// <summary>
        /// (4) 所属（カナ）印刷内容
        /// </summary>
        public int SHOZOKU_KANA
        {
            // SHOZOKU_KANA is backed by cmbShozokuKanaPrintKB, a separate combo from
            // cmbShozokuPrintKB, so the two settings can hold different values.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuKanaPrintKB.SelectedItem).Key);
            }
            // The key is built with value.ToString(). For a non-negative int this is just its
            // digits, so 10 looks up "10".
            set
            {
                cmbShozokuKanaPrintKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuKanaPrintKB, value.ToString());
            }
        }
        /// <summary>
        /// (5) 所属リレー印刷内容
        /// </summary>
        public int SHOZOKU_REALY
        {
            // SHOZOKU_REALY reads cmbShozokuPrintKB_Relay. Nothing in this class links its value
            // to SHOZOKU.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuPrintKB_Relay.SelectedItem).Key);
            }
            set
            {
                cmbShozokuPrintKB_Relay.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuPrintKB_Relay, value.ToString());
            }
        }
        /// <summary>
        /// (6) 所属（カナ）リレー印刷内容
        /// </summary>
        public int SHOZOKU_KANA_REALY
        {
            // SHOZOKU_KANA_REALY is served by cmbShozokuKanaPrintKB_Relay and follows the same
            // rule: it returns the selected item's Key as an int and needs a selected item.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuKanaPrintKB_Relay.SelectedItem).Key);
            }
            set
            {
                cmbShozokuKanaPrintKB_Relay.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuKanaPrintKB_Relay, value.ToString());
            }
        }
        /// <summary>
        /// (7) 学年印刷内容
        /// </summary>
        public int GAKUNEN
        {
            // GAKUNEN returns the numeric Key of the selected cmbGakunen item, not its index or
            // display text. Reordering the list therefore does not change the value read for a
            // given item.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbGakunen.SelectedItem).Key);
            }
            // The item is found by key, not by position, so a stored number still loads after the
            // list is reordered. If two items shared a key, which one gets selected depends on
            // nnsCommonFunc.GetSelectedIndexByKey.
            set
            {
                cmbGakunen.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbGakunen, value.ToString());
            }
        }
        /// <summary>
        /// (8) 列数印刷内容
        /// </summary>
        public int RETSUSUU_TRACK
        {
            // RETSUSUU_TRACK comes from cmbRetsuSuuKB_Track. The int is what the selected item's
            // Key converts to, not the number of entries in the list.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbRetsuSuuKB_Track.SelectedItem).Key);
            }
            set
            {
                cmbRetsuSuuKB_Track.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRetsuSuuKB_Track, value.ToString());
            }
        }
        /// <summary>
        /// (9) 列数（リレー）印刷内容
        /// </summary>
        public int RETSUSUU_TRACK_RELAY
        {
            // RETSUSUU_TRACK_RELAY uses cmbRetsuSuuKB_TrackRelay, which is kept apart from the
            // plain track combo above.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbRetsuSuuKB_TrackRelay.SelectedItem).Key);
            }
            set
            {
                cmbRetsuSuuKB_TrackRelay.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRetsuSuuKB_TrackRelay, value.ToString());
            }
        }
        /// <summary>
        /// (10) 列数（特殊リレー）印刷内容
        /// </summary>
        public int RETSUSUU_TRACK_RELAY_TOKUSHU
        {
            // RETSUSUU_TRACK_RELAY_TOKUSHU is backed by cmbRetsuSuuKB_TrackRelayEx. The control
            // name differs from the property name, which matters when renaming either one.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbRetsuSuuKB_TrackRelayEx.SelectedItem).Key);
            }
            set
            {
                cmbRetsuSuuKB_TrackRelayEx.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRetsuSuuKB_TrackRelayEx, value.ToString());
            }
        }
        /// <summary>
        /// (11) 所属地印刷内容
        /// </summary>
        public int SHOZOKUCHI
        {
            // SHOZOKUCHI reads cmbShozokuchiPrintKB. As in every int getter here, turning the Key
            // string into a number is left to nnsCommonFunc.ConvertToInt32.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuchiPrintKB.SelectedItem).Key);
            }
            set
            {
                cmbShozokuchiPrintKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuchiPrintKB, value.ToString());
            }
        }
        /// <summary>
        /// (14) ラップ印刷内容
        /// </summary>
        public int LAP
        {
            // LAP maps to cmbLapPrintFlag. Although the control is named as a flag, the property
            // is an int taken from the item Key, so it can carry more than two values if the list
            // has more items.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbLapPrintFlag.SelectedItem).Key);
            }
            set
            {
                cmbLapPrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbLapPrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (15) 競技者名（カナ）印刷内容
        /// </summary>
        public int KYOUGISHAMEI_KANA_FIELD
        {
            // KYOUGISHAMEI_KANA_FIELD is read from cmbKyougishameiKanaPrintFlag through the same
            // key conversion.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougishameiKanaPrintFlag.SelectedItem).Key);
            }
            // Assigning a number for which no item has that key leaves the result to
            // GetSelectedIndexByKey's return value, as described for SHIKAKU_KIROKU.
            set
            {
                cmbKyougishameiKanaPrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKyougishameiKanaPrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (17) 大会名印刷内容
        /// </summary>
        public int TAIKAI_NAME
        {
            // TAIKAI_NAME is taken from cmbTaikaimeiPrintFlag; the property and control names
            // differ here as well.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTaikaimeiPrintFlag.SelectedItem).Key);
            }
            set
            {
                cmbTaikaimeiPrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTaikaimeiPrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (18) 競技名印刷内容
        /// </summary>
        public int KYOUGI_NITTEI
        {
            // KYOUGI_NITTEI reads cmbKyougiNitteiPrintFlag and returns the chosen key.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougiNitteiPrintFlag.SelectedItem).Key);
            }
            set
            {
                cmbKyougiNitteiPrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKyougiNitteiPrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (20) 印刷時間印刷内容
        /// </summary>
        public int PRINT_TIME
        {
            // PRINT_TIME reads cmbPrintTimePrintFlag and returns the chosen item's key number, not
            // a time value.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPrintTimePrintFlag.SelectedItem).Key);
            }
            set
            {
                cmbPrintTimePrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbPrintTimePrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (21) 審判長名印刷内容
        /// </summary>
        public int SHINPANCHOU
        {
            // SHINPANCHOU is backed by cmbShinpanChouPrintFlag.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShinpanChouPrintFlag.SelectedItem).Key);
            }
            set
            {
                cmbShinpanChouPrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShinpanChouPrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (22) 上位８・６名（走高跳・やり投）
        /// </summary>
        public int TOP8_PRO_DIST_LAYOUTKB
        {
            // TOP8_PRO_DIST_LAYOUTKB is backed by cmbTop8_6_Dist_Pro_LayoutKB. The properties say
            // TOP8 while the controls say Top8_6, so match them by the Dist/Throw and Pro/Res/Kir
            // parts.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Dist_Pro_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Dist_Pro_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Dist_Pro_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (23) 上位８・６名（円盤投・砲丸投）
        /// </summary>
        public int TOP8_PRO_THROW_LAYOUTKB
        {
            // TOP8_PRO_THROW_LAYOUTKB pairs with cmbTop8_6_Throw_Pro_LayoutKB, the Throw
            // counterpart of the Dist combo above.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Throw_Pro_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Throw_Pro_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Throw_Pro_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (24) 上位６名印刷（走幅跳）
        /// </summary>
        public int TOP8_RES_DIST_LAYOUTKB
        {
            // TOP8_RES_DIST_LAYOUTKB reads cmbTop8_6_Dist_Res_LayoutKB.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Dist_Res_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Dist_Res_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Dist_Res_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (25) 上位６名印刷（ハンマー投）
        /// </summary>
        public int TOP8_RES_THROW_LAYOUTKB
        {
            // TOP8_RES_THROW_LAYOUTKB reads cmbTop8_6_Throw_Res_LayoutKB.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Throw_Res_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Throw_Res_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Throw_Res_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (26) 上位６名印刷（冷新標準記録（三段跳））
        /// </summary>
        public int TOP8_KIR_DIST_LAYOUTKB
        {
            // TOP8_KIR_DIST_LAYOUTKB reads cmbTop8_6_Dist_Kir_LayoutKB.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Dist_Kir_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Dist_Kir_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Dist_Kir_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (27) 上位６名印刷（冷新標準記録（やり投））
        /// </summary>
        public int TOP8_KIR_THROW_LAYOUTKB
        {
            // TOP8_KIR_THROW_LAYOUTKB reads cmbTop8_6_Throw_Kir_LayoutKB. This completes the six
            // Top8_6 combos, which are Dist and Throw for each of Pro, Res and Kir.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Throw_Kir_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Throw_Kir_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Throw_Kir_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (28) リザルトレイアウト２（三段跳）
        /// </summary>
        public int SHIGISUU_FIN3_DIST_LAYOUTKB
        {
            // SHIGISUU_FIN3_DIST_LAYOUTKB reads cmbShigiSuu_Fin3_Dist_LayoutKB.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShigiSuu_Fin3_Dist_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbShigiSuu_Fin3_Dist_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShigiSuu_Fin3_Dist_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (29) リザルトレイアウト２（やり投）
        /// </summary>
        public int SHIGISUU_FIN3_THROW_LAYOUTKB
        {
            // SHIGISUU_FIN3_THROW_LAYOUTKB reads cmbShigiSuu_Fin3_Throw_LayoutKB, the Throw
            // partner of the Dist combo above.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShigiSuu_Fin3_Throw_LayoutKB.SelectedItem).Key);
            }
            set
            {
                cmbShigiSuu_Fin3_Throw_LayoutKB.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShigiSuu_Fin3_Throw_LayoutKB, value.ToString());
            }
        }
        /// <summary>
        /// (32) 気圧印刷内容
        /// </summary>
        public int KIATSU
        {
            // KIATSU is read from cmbKiatsuPrintFlag through the same key conversion.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbKiatsuPrintFlag.SelectedItem).Key);
            }
            set
            {
                cmbKiatsuPrintFlag.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKiatsuPrintFlag, value.ToString());
            }
        }
        /// <summary>
        /// (33) 大会詳細印刷Ｘ座標値
        /// </summary>
        public string TAIKAI_SHOUSAI_X
        {
            // TAIKAI_SHOUSAI_X is a string, not a number. This property does not parse it, so an
            // empty or non-numeric entry reaches the caller as text.
            get
            {
                return txtTaikaiShousai_S_X.Value;
            }
            // Setting X leaves Y, width and height alone, because each of the four values lives in
            // its own text box.
            set
            {
                txtTaikaiShousai_S_X.SetValue(value);
            }
        }
        /// <summary>
        /// (34) 大会詳細印刷Ｙ座標値
        /// </summary>
        public string TAIKAI_SHOUSAI_Y
        {
            // TAIKAI_SHOUSAI_Y reads txtTaikaiShousai_S_Y and is likewise returned as text.
            get
            {
                return txtTaikaiShousai_S_Y.Value;
            }
            set
            {
                txtTaikaiShousai_S_Y.SetValue(value);
            }
        }
        /// <summary>
        /// (35) 大会詳細印刷幅
        /// </summary>
        public string TAIKAI_SHOUSAI_W
        {
            // TAIKAI_SHOUSAI_W reads txtTaikaiShousai_Width. Any numeric check on the width is not
            // made in this property.
            get
            {
                return txtTaikaiShousai_Width.Value;
            }
            set
            {
                txtTaikaiShousai_Width.SetValue(value);
            }
        }
        /// <summary>
        /// (36) 大会詳細印刷高さ
        /// </summary>
        public string TAIKAI_SHOUSAI_H
        {
            // TAIKAI_SHOUSAI_H is backed by the box named txtTaikaiShousai_Hight.
            get
            {
                return txtTaikaiShousai_Hight.Value;
            }
            set
            {
                txtTaikaiShousai_Hight.SetValue(value);
            }
        }
        /// <summary>
        /// (39) 種目印刷内容（決勝記録）
        /// </summary>
        public int SHUMOKU_FINAL
        {
            // SHUMOKU_FINAL reads cmbShumokuPrintKB_Final and is the last setting in the first
            // group.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShumokuPrintKB_Final.SelectedItem).Key);
            }
            set
            {
                cmbShumokuPrintKB_Final.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShumokuPrintKB_Final, value.ToString());
            }
        }

        #region (new)

        /// <summary>
        /// (1) 結果印刷出力先_New
        /// </summary>
        public string OUTPUT_DIR_NEW
        {
            // OUTPUT_DIR_NEW reads txtPrintOutputDir_New, a separate box from txtPrintOutputDir,
            // so each group keeps its own output path.
            get
            {
                return txtPrintOutputDir_New.Value;
            }
            set
            {
                txtPrintOutputDir_New.SetValue(value);
            }
        }
        /// <summary>
        /// (2) 資格印刷内容_New
        /// </summary>
        public int SHIKAKU_KIROKU_NEW
        {
            // SHIKAKU_KIROKU_NEW mirrors SHIKAKU_KIROKU on cmbShikakuKirokuPrintFlag_New. The
            // KeyDown handler near the end of the class bears this control's name.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShikakuKirokuPrintFlag_New.SelectedItem).Key);
            }
            // Setting a _NEW property changes only its _New control. To copy a setting across,
            // read the first-group property and assign it, for example SHIKAKU_KIROKU_NEW =
            // SHIKAKU_KIROKU.
            set
            {
                cmbShikakuKirokuPrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShikakuKirokuPrintFlag_New, value.ToString());
            }
        }

        /// <summary>
        /// (3) 所属印刷内容_New
        /// </summary>
        public int SHOZOKU_NEW
        {
            // SHOZOKU_NEW reads cmbShozokuPrintKB_New and needs a selected item, like its
            // first-group twin.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuPrintKB_New.SelectedItem).Key);
            }
            set
            {
                cmbShozokuPrintKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuPrintKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (4) 所属（カナ）印刷内容_New
        /// </summary>
        public int SHOZOKU_KANA_NEW
        {
            // SHOZOKU_KANA_NEW reads cmbShozokuKanaPrintKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuKanaPrintKB_New.SelectedItem).Key);
            }
            set
            {
                cmbShozokuKanaPrintKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuKanaPrintKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (5) 所属リレー印刷内容_New
        /// </summary>
        public int SHOZOKU_REALY_NEW
        {
            // SHOZOKU_REALY_NEW reads cmbShozokuPrintKB_Relay_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuPrintKB_Relay_New.SelectedItem).Key);
            }
            set
            {
                cmbShozokuPrintKB_Relay_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuPrintKB_Relay_New, value.ToString());
            }
        }
        /// <summary>
        /// (6) 所属（カナ）リレー印刷内容_New
        /// </summary>
        public int SHOZOKU_KANA_REALY_NEW
        {
            // SHOZOKU_KANA_REALY_NEW reads cmbShozokuKanaPrintKB_Relay_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuKanaPrintKB_Relay_New.SelectedItem).Key);
            }
            set
            {
                cmbShozokuKanaPrintKB_Relay_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuKanaPrintKB_Relay_New, value.ToString());
            }
        }
        /// <summary>
        /// (7) 学年印刷内容_New
        /// </summary>
        public int GAKUNEN_NEW
        {
            // GAKUNEN_NEW returns the Key of the selected cmbGakunen_New item, independent of
            // cmbGakunen.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbGakunen_New.SelectedItem).Key);
            }
            set
            {
                cmbGakunen_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbGakunen_New, value.ToString());
            }
        }
        /// <summary>
        /// (8) 列数印刷内容_New
        /// </summary>
        public int RETSUSUU_TRACK_NEW
        {
            // RETSUSUU_TRACK_NEW reads cmbRetsuSuuKB_Track_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbRetsuSuuKB_Track_New.SelectedItem).Key);
            }
            set
            {
                cmbRetsuSuuKB_Track_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRetsuSuuKB_Track_New, value.ToString());
            }
        }
        /// <summary>
        /// (9) 列数（リレー）印刷内容_New
        /// </summary>
        public int RETSUSUU_TRACK_RELAY_NEW
        {
            // RETSUSUU_TRACK_RELAY_NEW reads cmbRetsuSuuKB_TrackRelay_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbRetsuSuuKB_TrackRelay_New.SelectedItem).Key);
            }
            set
            {
                cmbRetsuSuuKB_TrackRelay_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRetsuSuuKB_TrackRelay_New, value.ToString());
            }
        }
        /// <summary>
        /// (10) 列数（特殊リレー）印刷内容_New
        /// </summary>
        public int RETSUSUU_TRACK_RELAY_TOKUSHU_NEW
        {
            // RETSUSUU_TRACK_RELAY_TOKUSHU_NEW is backed by cmbRetsuSuuKB_TrackRelayEx_New, again
            // with the Ex suffix on the control only.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbRetsuSuuKB_TrackRelayEx_New.SelectedItem).Key);
            }
            set
            {
                cmbRetsuSuuKB_TrackRelayEx_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbRetsuSuuKB_TrackRelayEx_New, value.ToString());
            }
        }
        /// <summary>
        /// (11) 所属地印刷内容_New
        /// </summary>
        public int SHOZOKUCHI_NEW
        {
            // SHOZOKUCHI_NEW reads cmbShozokuchiPrintKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShozokuchiPrintKB_New.SelectedItem).Key);
            }
            set
            {
                cmbShozokuchiPrintKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShozokuchiPrintKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (14) ラップ印刷内容_New
        /// </summary>
        public int LAP_NEW
        {
            // LAP_NEW reads cmbLapPrintFlag_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbLapPrintFlag_New.SelectedItem).Key);
            }
            set
            {
                cmbLapPrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbLapPrintFlag_New, value.ToString());
            }
        }
        /// <summary>
        /// (15) 競技者名（カナ）印刷内容_New
        /// </summary>
        public int KYOUGISHAMEI_KANA_FIELD_NEW
        {
            // KYOUGISHAMEI_KANA_FIELD_NEW reads cmbKyougishameiKanaPrintFlag_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougishameiKanaPrintFlag_New.SelectedItem).Key);
            }
            set
            {
                cmbKyougishameiKanaPrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKyougishameiKanaPrintFlag_New, value.ToString());
            }
        }
        /// <summary>
        /// (17) 大会名印刷内容_New
        /// </summary>
        public int TAIKAI_NAME_NEW
        {
            // TAIKAI_NAME_NEW reads cmbTaikaimeiPrintFlag_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTaikaimeiPrintFlag_New.SelectedItem).Key);
            }
            set
            {
                cmbTaikaimeiPrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTaikaimeiPrintFlag_New, value.ToString());
            }
        }
        /// <summary>
        /// (18) 競技名印刷内容_New
        /// </summary>
        public int KYOUGI_NITTEI_NEW
        {
            // KYOUGI_NITTEI_NEW reads cmbKyougiNitteiPrintFlag_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbKyougiNitteiPrintFlag_New.SelectedItem).Key);
            }
            set
            {
                cmbKyougiNitteiPrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKyougiNitteiPrintFlag_New, value.ToString());
            }
        }
        /// <summary>
        /// (20) 印刷時間印刷内容_New
        /// </summary>
        public int PRINT_TIME_NEW
        {
            // PRINT_TIME_NEW reads cmbPrintTimePrintFlag_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbPrintTimePrintFlag_New.SelectedItem).Key);
            }
            set
            {
                cmbPrintTimePrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbPrintTimePrintFlag_New, value.ToString());
            }
        }
        /// <summary>
        /// (21) 審判長名印刷内容_New
        /// </summary>
        public int SHINPANCHOU_NEW
        {
            // SHINPANCHOU_NEW reads cmbShinpanChouPrintFlag_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShinpanChouPrintFlag_New.SelectedItem).Key);
            }
            set
            {
                cmbShinpanChouPrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShinpanChouPrintFlag_New, value.ToString());
            }
        }
        /// <summary>
        /// (22) 上位８・６名（走高跳・やり投）_New
        /// </summary>
        public int TOP8_PRO_DIST_LAYOUTKB_NEW
        {
            // TOP8_PRO_DIST_LAYOUTKB_NEW reads cmbTop8_6_Dist_Pro_LayoutKB_New, following the same
            // TOP8 to Top8_6 naming as the first group.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Dist_Pro_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Dist_Pro_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Dist_Pro_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (23) 上位８・６名（円盤投・砲丸投）_New
        /// </summary>
        public int TOP8_PRO_THROW_LAYOUTKB_NEW
        {
            // TOP8_PRO_THROW_LAYOUTKB_NEW reads cmbTop8_6_Throw_Pro_LayoutKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Throw_Pro_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Throw_Pro_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Throw_Pro_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (24) 上位６名印刷（走幅跳）_New
        /// </summary>
        public int TOP8_RES_DIST_LAYOUTKB_NEW
        {
            // TOP8_RES_DIST_LAYOUTKB_NEW reads cmbTop8_6_Dist_Res_LayoutKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Dist_Res_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Dist_Res_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Dist_Res_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (25) 上位６名印刷（ハンマー投）_New
        /// </summary>
        public int TOP8_RES_THROW_LAYOUTKB_NEW
        {
            // TOP8_RES_THROW_LAYOUTKB_NEW reads cmbTop8_6_Throw_Res_LayoutKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Throw_Res_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Throw_Res_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Throw_Res_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (26) 上位６名印刷（冷新標準記録（三段跳））_New
        /// </summary>
        public int TOP8_KIR_DIST_LAYOUTKB_NEW
        {
            // TOP8_KIR_DIST_LAYOUTKB_NEW reads cmbTop8_6_Dist_Kir_LayoutKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Dist_Kir_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Dist_Kir_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Dist_Kir_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (27) 上位６名印刷（冷新標準記録（やり投））_New
        /// </summary>
        public int TOP8_KIR_THROW_LAYOUTKB_NEW
        {
            // TOP8_KIR_THROW_LAYOUTKB_NEW reads cmbTop8_6_Throw_Kir_LayoutKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbTop8_6_Throw_Kir_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbTop8_6_Throw_Kir_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTop8_6_Throw_Kir_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (28) リザルトレイアウト２（三段跳）_New
        /// </summary>
        public int SHIGISUU_FIN3_DIST_LAYOUTKB_NEW
        {
            // SHIGISUU_FIN3_DIST_LAYOUTKB_NEW reads cmbShigiSuu_Fin3_Dist_LayoutKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShigiSuu_Fin3_Dist_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbShigiSuu_Fin3_Dist_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShigiSuu_Fin3_Dist_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (29) リザルトレイアウト２（やり投）_New
        /// </summary>
        public int SHIGISUU_FIN3_THROW_LAYOUTKB_NEW
        {
            // SHIGISUU_FIN3_THROW_LAYOUTKB_NEW reads cmbShigiSuu_Fin3_Throw_LayoutKB_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShigiSuu_Fin3_Throw_LayoutKB_New.SelectedItem).Key);
            }
            set
            {
                cmbShigiSuu_Fin3_Throw_LayoutKB_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShigiSuu_Fin3_Throw_LayoutKB_New, value.ToString());
            }
        }
        /// <summary>
        /// (32) 気圧印刷内容_New
        /// </summary>
        public int KIATSU_NEW
        {
            // KIATSU_NEW reads cmbKiatsuPrintFlag_New.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbKiatsuPrintFlag_New.SelectedItem).Key);
            }
            set
            {
                cmbKiatsuPrintFlag_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbKiatsuPrintFlag_New, value.ToString());
            }
        }
        /// <summary>
        /// (33) 大会詳細印刷Ｘ座標値_New
        /// </summary>
        public string TAIKAI_SHOUSAI_X_NEW
        {
            // TAIKAI_SHOUSAI_X_NEW returns the text of txtTaikaiShousai_S_X_New without parsing
            // it.
            get
            {
                return txtTaikaiShousai_S_X_New.Value;
            }
            set
            {
                txtTaikaiShousai_S_X_New.SetValue(value);
            }
        }
        /// <summary>
        /// (34) 大会詳細印刷Ｙ座標値_New
        /// </summary>
        public string TAIKAI_SHOUSAI_Y_NEW
        {
            // TAIKAI_SHOUSAI_Y_NEW returns the text of txtTaikaiShousai_S_Y_New.
            get
            {
                return txtTaikaiShousai_S_Y_New.Value;
            }
            set
            {
                txtTaikaiShousai_S_Y_New.SetValue(value);
            }
        }
        /// <summary>
        /// (35) 大会詳細印刷幅_New
        /// </summary>
        public string TAIKAI_SHOUSAI_W_NEW
        {
            // TAIKAI_SHOUSAI_W_NEW returns the text of txtTaikaiShousai_Width_New.
            get
            {
                return txtTaikaiShousai_Width_New.Value;
            }
            set
            {
                txtTaikaiShousai_Width_New.SetValue(value);
            }
        }
        /// <summary>
        /// (36) 大会詳細印刷高さ_New
        /// </summary>
        public string TAIKAI_SHOUSAI_H_NEW
        {
            // TAIKAI_SHOUSAI_H_NEW is backed by txtTaikaiShousai_Hight_New.
            get
            {
                return txtTaikaiShousai_Hight_New.Value;
            }
            set
            {
                txtTaikaiShousai_Hight_New.SetValue(value);
            }
        }
        /// <summary>
        /// (39) 種目印刷内容（決勝記録）_New
        /// </summary>
        public int SHUMOKU_FINAL_NEW
        {
            // SHUMOKU_FINAL_NEW reads cmbShumokuPrintKB_Final_New and closes the _NEW group.
            get
            {
                return nnsCommonFunc.ConvertToInt32(
                    ((CutomControl.cclComboBox.ComboBoxCustomItem)cmbShumokuPrintKB_Final_New.SelectedItem).Key);
            }
            set
            {
                cmbShumokuPrintKB_Final_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbShumokuPrintKB_Final_New, value.ToString());
            }
        }
        #endregion
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Builds the control, then hands its child controls to IniDataToControl before recording
        /// which section and root name it belongs to.
        /// </summary>
        public uscPrint_Print()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because only then does this.Controls hold the
            // child controls created there. Any earlier call would see an empty collection.
            this.IniDataToControl(this.Controls);
            // SectionName and RootNodeName are assigned only after IniDataToControl returns, so
            // that call sees whatever values they held before this constructor set them.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_PRINT;
        }

        /// <summary>
        /// Performs the same three steps in the same order as the parameterless constructor, giving
        /// the same control state and the same section and root names.
        /// </summary>
        public uscPrint_Print(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            this.IniDataToControl(this.Controls);
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_PRINT_PRINT;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_PRINT;
        }
        #endregion

        /// <summary>
        /// Enter moves focus to the next control and Shift+Enter to the previous one, because the
        /// forward argument is !e.Shift. SelectNextControl runs on Parent, starting from this
        /// control's ActiveControl. With tabStopOnly, nested and wrap all true, it visits only tab
        /// stops, searches inside child containers, and wraps from the last control back to the
        /// first. Parent must be set. Other keys are left untouched.
        /// </summary>
        private void cmbShikakuKirokuPrintFlag_New_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // エンターキー:コントロールの移動
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// Passes the clicked button to the inherited SetDirectoryPath. Because sender is cast to
        /// Button, attaching this handler to a non-Button control would throw InvalidCastException
        /// on click.
        /// </summary>
        private void btnOutputDir_Click(object sender, EventArgs e)
        {
            this.SetDirectoryPath((Button)sender);

        }
        /// <summary>
        /// Adds the offset to pnlDescription's current width instead of replacing it. A 200-pixel
        /// panel with an offset of 30 becomes 230, a negative offset narrows it, and two calls with
        /// 30 add 60 in total. Use COMMENT_WIDTH to set an exact width.
        /// </summary>
        public override void SetCommnetOffset(int intParamValue)
        {
            pnlDescription.Width += intParamValue;
        }
    }
}
