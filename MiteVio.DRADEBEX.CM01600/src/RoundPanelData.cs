using System;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM01600
{

    /// <summary>
    /// RoundPanelDataのサマリーの説明です
    /// </summary>
    internal class RoundPanelData
    {
        /// <summary>
        /// モードを意味します
        /// 以下、モード別
        /// MODE0:新規
        /// MODE1:変更
        /// </summary>
        private int _mode;        
        /// <summary>
        /// ラウンド詳細パネル
        /// </summary>
        private Panel _parent;
        /// <summary>
        /// ラウンド番号
        /// </summary>
        private int _roundno;
        /// <summary>
        /// ラウンド名
        /// </summary>
        private TextBox _roundName;
        /// <summary>
        /// ラウンド英字名
        /// </summary>
        private TextBox _roundEnglish;
        /// <summary>
        /// 組数
        /// </summary>
        private NumeralTextBox _groupCount;
        /// <summary>
        /// 組の人数
        /// </summary>
        private NumeralTextBox _groupPeopleCount;
        /// <summary>
        /// 着取数
        /// </summary>
        private NumeralTextBox _tyakudoriCount;
        /// <summary>
        /// +α数
        /// </summary>
        private NumeralTextBox _plusCount;
        /// <summary>
        /// 基準記録
        /// </summary>
        private TextBox _record;
        /// <summary>
        /// 基準記録(実体)
        /// </summary>
        private EventRecord _eventRecordValue;
        /// <summary>
        /// 基準記録入力ボタン
        /// </summary>
        private Button _recordButton;
        /// <summary>
        /// 参加人数
        /// </summary>
        private TextBox _registrationPlayerCount;
        /// <summary>
        /// 競技予定日
        /// </summary>
        private CustomDateTimePicker _eventDate;
        /// <summary>
        /// 開始時間
        /// </summary>
        private CustomDateTimePicker _eventStartPeriod;
        /// <summary>
        /// 終了時間
        /// </summary>
        private CustomDateTimePicker _eventEndPeriod;
        /// <summary>
        /// 競技場所
        /// </summary>
        private CustomComboBox _eventPlace;
        /// <summary>
        /// 組数指定ボタン
        /// </summary>
        private Button _groupCountButton;
        /// <summary>
        /// 人数指定ボタン
        /// </summary>
        private Button _groupPeopleCountButton;
        /// <summary>
        /// 競技フラグ
        /// </summary>
        private int _kyogiFlg;
        /// <summary>
        /// 組分けフラグ
        /// </summary>
        private int _kumiwakeFlg;
        /// <summary>
        /// 検録済みフラグ
        /// </summary>
        private int _rollcallFlg;


        /// <summary>
        /// モードを意味します
        /// 以下、モード別
        /// MODE0:新規
        /// MODE1:変更
        /// </summary>
        public int MODE
        {
            // Reset and Clear set this to 0 and SetRoundData sets it to 1; the setter lets a
            // caller override it directly.
            get { return this._mode; }
            set { this._mode = value; }
        }

        /// <summary>
        /// ラウンド詳細パネル
        /// </summary>
        public Panel Parent
        {
            // Set only by the constructor; Equals and GetHashCode use this panel as the identity
            // of the object.
            get { return this._parent; }
        }

        /// <summary>
        /// ラウンド番号
        /// </summary>
        public int RoundNo
        {
            // IsFinal and IsTimeRace compare this number with RoundCode codes, so it decides
            // whether IsValidation checks the tyakudori/plus and record inputs.
            get { return this._roundno; }
            set { this._roundno = value; }
        }

        /// <summary>
        /// ラウンド名
        /// </summary>
        public TextBox RoundName
        {
            get { return this._roundName; }
            // Setters replace the control reference that SearchControls found; Reset, Clear and
            // the Limitation methods then act on whatever control is stored here.
            set { this._roundName = value; }
        }

        /// <summary>
        /// ラウンド英字名
        /// </summary>
        public TextBox RoundEnglish
        {
            get { return this._roundEnglish; }
            set { this._roundEnglish = value; }
        }

        /// <summary>
        /// 組数
        /// </summary>
        public NumeralTextBox GroupCount
        {
            get { return this._groupCount; }
            set { this._groupCount = value; }
        }
        /// <summary>
        /// 組数指定ボタン
        /// </summary>
        public Button GroupCountButton
        {
            get { return this._groupCountButton; }
            set { this._groupCountButton = value; }
        }

        /// <summary>
        /// 組の人数
        /// </summary>
        public NumeralTextBox GroupPeopleCount
        {
            get { return this._groupPeopleCount; }
            set { this._groupPeopleCount = value; }
        }
        /// <summary>
        /// 人数指定ボタン
        /// </summary>
        public Button GroupPeopleCountButton
        {
            get { return this._groupPeopleCountButton; }
            set { this._groupPeopleCountButton = value; }
        }

        /// <summary>
        /// 着取数
        /// </summary>
        public NumeralTextBox TyakudoriCount
        {
            get { return this._tyakudoriCount; }
            set { this._tyakudoriCount = value; }
        }

        /// <summary>
        /// +α数
        /// </summary>
        public NumeralTextBox PlusCount
        {
            get { return this._plusCount; }
            set { this._plusCount = value; }
        }

        /// <summary>
        /// 基準記録
        /// </summary>
        public TextBox Record
        {
            get { return this._record; }
            set { this._record = value; }
        }

        /// <summary>
        /// 基準記録(実体)
        /// </summary>
        public EventRecord EventRecordValue
        {
            // Null after Reset and Clear; ToMN00500CM01600DataUnit sends 0 for null, and
            // IsValidation rejects null for jump and throwing events.
            get { return this._eventRecordValue; }
            set { this._eventRecordValue = value; }
        }
        /// <summary>
        /// 基準記録入力ボタン
        /// </summary>
        public Button RecordButton
        {
            get { return this._recordButton; }
            set { this._recordButton = value; }
        }

        /// <summary>
        /// 参加人数
        /// </summary>
        public TextBox RegistrationPlayerCount
        {
            get { return this._registrationPlayerCount; }
            set { this._registrationPlayerCount = value; }
        }

        /// <summary>
        /// 競技予定日
        /// </summary>
        public CustomDateTimePicker EventDate
        {
            get { return this._eventDate; }
            set { this._eventDate = value; }
        }

        /// <summary>
        /// 開始時間
        /// </summary>
        public CustomDateTimePicker EventStartPeriod
        {
            get { return this._eventStartPeriod; }
            set { this._eventStartPeriod = value; }
        }

        /// <summary>
        /// 終了時間
        /// </summary>
        public CustomDateTimePicker EventEndPeriod
        {
            get { return this._eventEndPeriod; }
            set { this._eventEndPeriod = value; }
        }

        /// <summary>
        /// 競技場所
        /// </summary>
        public CustomComboBox EventPlace
        {
            get { return this._eventPlace; }
            set { this._eventPlace = value; }
        }
        /// <summary>
        /// 競技フラグ
        /// </summary>
        public int KyogiFlg
        {
            // CanDelete, IsDiscussion and IsCompleted each compare this value with an EventState
            // code.
            get { return this._kyogiFlg; }
            set { this._kyogiFlg = value; }
        }
        /// <summary>
        /// 組分けフラグ
        /// </summary>
        public int KumiwakeFlg
        {
            // IsAdvanceDetermine and IsGroupingCompletedAll compare this value with GroupingState
            // codes.
            get { return this._kumiwakeFlg; }
            set { this._kumiwakeFlg = value; }
        }
        /// <summary>
        /// 検録済みフラグ
        /// </summary>
        public int RollCallFlg
        {
            // Only stored and passed between SetRoundData, Reset and ToMN00500CM01600DataUnit; no
            // check in this class reads it.
            get { return this._rollcallFlg; }
            set { this._rollcallFlg = value; }
        }
        /// <summary>
        /// コンストラクタでラウンド詳細パネルを情報を格納
        /// </summary>
        /// <param name="p">ラウンド詳細パネル</param>
        public RoundPanelData(Panel p)
        {
            // Store the panel before searching, since Equals and GetHashCode depend on it.
            this._parent = p;
            // Any control whose name matches no prefix leaves its field null, and later methods
            // dereference these fields without checks.
            this.SearchControls(p);
        }

        /// <summary>
        /// 画面起動時、モードをリセットします。
        /// </summary>
        public void Reset()
        {

            //初期設定
            //開始時間:競技開始日時
            //終了時間:競技開始日時
            _eventDate.MinDate = DateTimePicker.MinimumDateTime;
            // With the line above, this widens the date picker to the full DateTimePicker range,
            // so Clear's check of today against MinDate and MaxDate passes unless something
            // narrows the range afterwards.
            _eventDate.MaxDate = DateTimePicker.MaximumDateTime;
            // Both pickers get the full StartPeriod value, date and time, so start equals end and
            // IsValidation's start-before-end check passes right after a reset.
            _eventStartPeriod.Value = CompetitionBundler.Current.StartPeriod;
            _eventEndPeriod.Value = CompetitionBundler.Current.StartPeriod;

            //モードは0を設定
            this._mode = 0;
            //画面表示データのクリア
            _roundno = 0;
            // Unlike Clear, Reset also zeroes the round number, restores the flags and re-enables
            // every input.
            _roundName.Text = string.Empty;
            _roundEnglish.Text = string.Empty;
            _groupCount.Text = string.Empty;
            _groupPeopleCount.Text = string.Empty;
            _tyakudoriCount.Text = string.Empty;
            _plusCount.Text = string.Empty;
            _record.Text = string.Empty;
            _eventRecordValue = null;
            _registrationPlayerCount.Text = string.Empty;
            // An index of -1 leaves no place selected, so IsValidation's place check fails until
            // one is chosen.
            _eventPlace.SelectedIndex = -1;
            //フラグ初期化
            _kyogiFlg = GenericCodeMap.GroupOf("EventState")["Default"].Code; 
            _kumiwakeFlg = GenericCodeMap.GroupOf("GroupingState")["Default"].Code;
            _rollcallFlg = GenericCodeMap.GroupOf("RollCallState")["Default"].Code;
            // Undoes every lock the Limitation methods may have set; a Limitation call made after
            // Reset narrows the inputs again.
            _roundName.Enabled = true;
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;
            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;
            _tyakudoriCount.ReadOnly = false;
            _plusCount.ReadOnly = false;
            _record.Enabled = true;
            _recordButton.Enabled = true;
		}

        /// <summary>
        /// ラウンド新規登録でボタンクリック時
        /// </summary>
        /// <param name="currentTime">画面初期表示の日付</param>
        public void Clear(DateTime currentTime)
        {
            // Today is used only when the picker's current range allows it; otherwise currentTime
            // is used, so the assigned value stays inside MinDate and MaxDate.
            var today = DateTime.Today;
            if(today >= this._eventDate.MinDate && today <= this._eventDate.MaxDate)
            {
                _eventDate.Value = today;//システム日付でクリア
            }else{
                _eventDate.Value = currentTime;//画面初期表示の日付でクリア
            }
            // Date drops the time part, so both pickers show midnight of the competition's start
            // day.
            _eventStartPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;//00:00:00をクリア
            _eventEndPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;//00:00:00をクリア

            //モードは０を設定
            this._mode = 0;

            //画面表示データのクリア
            _roundName.Text = string.Empty;
            // Unlike Reset, this keeps the round number, the three flags and the current ReadOnly
            // and Enabled states.
            _roundEnglish.Text = string.Empty;
            _groupCount.Text = string.Empty;
            _groupPeopleCount.Text = string.Empty;
            _tyakudoriCount.Text = string.Empty;
            _plusCount.Text = string.Empty;
            _record.Text = string.Empty;
            _eventRecordValue = null;
            _registrationPlayerCount.Text = string.Empty;
            _eventPlace.SelectedIndex = -1;
        }

        /// <summary>
        /// ラウンド検索時、ラウンド詳細受渡データに値を格納し、返却用PARAMに設定します。
        /// </summary>
        public MN00500AndCM01600DataUnit ToMN00500CM01600DataUnit()
        {
            // Reads the current control values back, using the same text formats that SetRoundData
            // parses.
            var unit = new MN00500AndCM01600DataUnit();

            unit.ROUNDNO = _roundno;
            unit.ROUNDMEI = _roundName.Text;
            unit.ROUNDMEI_ENG = _roundEnglish.Text;
            unit.KUMISUU = _groupCount.Value;
            unit.KUMINONINZUU = _groupPeopleCount.Value;
            unit.TYAKUDORI = _tyakudoriCount.Value;
            unit.PLUS = _plusCount.Value;
            // A missing record is sent as 0.
            unit.TUKAKIROKU = EventRecordValue == null?0:EventRecordValue.Value;
            // The date is written as yyyyMMdd and the times as HHmm, so seconds and the date part
            // of the two time pickers are dropped; for example 14:30 becomes "1430".
            unit.HIDUKE = _eventDate.Value.ToString("yyyyMMdd");
            unit.KAISI = _eventStartPeriod.Value.ToString("HHmm");
            unit.SYOSYU = _eventEndPeriod.Value.ToString("HHmm");
            // When nothing is selected, SelectedItem is null and the is check fails, so the place
            // key becomes an empty string.
            unit.BASYO = (_eventPlace.SelectedItem is EventPlaceData)? ((EventPlaceData)_eventPlace.SelectedItem).KEY : "";
            unit.KYOGIFLG = _kyogiFlg;
            unit.KUMIWAKEFLG = _kumiwakeFlg;
            unit.ROLLCALLFLG = _rollcallFlg;
            return unit;
		}

        /// <summary>
        /// ラウンド詳細情報(MN00500AndCM01600DataUnit)をウィンドウに表示します。
        /// </summary>
        /// <param name="currentTime">日付が不正な場合に表示する日付</param>
        /// <param name="unit">ラウンド詳細情報</param>
        /// <param name="recordUnit">種目単位</param>
        public bool SetRoundData(DateTime currentTime, MN00500AndCM01600DataUnit unit,int recordUnit)
        {
            //モードセット
            this._mode = 1;

          
            // The three pickers are filled only while the current competition is valid; otherwise
            // they keep their earlier values, although mode and the other fields are still set.
            if (CompetitionBundler.Current.IsValid)
            {
                //画面反映時に日付型に変換
                DateTime date;
                // A null provider means the current culture is used; a value that doesn't match
                // yyyyMMdd exactly falls back to currentTime.
                if (DateTime.TryParseExact(unit.HIDUKE, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date))
                {
                    this._eventDate.Value = date;
                }else{
                    this._eventDate.Value = currentTime;
                }
                

                DateTime startPeriod;
                //パースに失敗したら00:00:00をいれる
                if (DateTime.TryParseExact(unit.KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out startPeriod))
                {
                    // The HHmm format has no date part, so the parsed value carries the current
                    // date; the fallback instead carries the competition start date at midnight.
                    this._eventStartPeriod.Value = startPeriod;
                }
                else
                {
                    this._eventStartPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;//00:00:00をいれる
                }

                DateTime endPeriod;
                //パースに失敗したら00:00:00をいれる
                if (DateTime.TryParseExact(unit.SYOSYU, "HHmm", null, System.Globalization.DateTimeStyles.None, out endPeriod))
                {
                    this._eventEndPeriod.Value = endPeriod;
                }
                else
                {
                    this._eventEndPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;//00:00:00をいれる
                }

            }

            this._roundno = unit.ROUNDNO;
            this._roundName.Text = string.IsNullOrEmpty(unit.ROUNDMEI) ? "" : unit.ROUNDMEI;
            this._roundEnglish.Text = string.IsNullOrEmpty(unit.ROUNDMEI_ENG) ? "" : unit.ROUNDMEI_ENG;
            // int.MinValue marks an unset count and is shown as an empty box; for example, KUMISUU
            // of 3 shows "3".
            this._groupCount.Text = (unit.KUMISUU == int.MinValue) ? "" : unit.KUMISUU.ToString();

            this._groupPeopleCount.Text = (unit.KUMINONINZUU == int.MinValue) ? "" : unit.KUMINONINZUU.ToString();
            this._tyakudoriCount.Text = (unit.TYAKUDORI == int.MinValue) ? "" : unit.TYAKUDORI.ToString();
            this._plusCount.Text = (unit.PLUS == int.MinValue) ? "" : unit.PLUS.ToString();

            //ラウンド情報から参照する時は"-0.01"は設定しない
            decimal recordValue = (unit.TUKAKIROKU == -0.01m) ? 0m : unit.TUKAKIROKU;
            // A TUKAKIROKU of -0.01 is turned into 0 before the record is built, and any other
            // value passes through unchanged; after this method the record field is never null.
            EventRecord record = new EventRecord(recordValue);

            // The display text comes from EventRecord.ToString, with the recordUnit passed in by
            // the caller.
            this._record.Text = record.ToString(recordUnit, 0);
            this._eventRecordValue = record;

            //フラグ取得
            this._kyogiFlg = unit.KYOGIFLG;
            this._kumiwakeFlg = unit.KUMIWAKEFLG;
            this._rollcallFlg = unit.ROLLCALLFLG;

            // 場所コンボボックスの値設定
            int index = 0;
            // The loop has no break, so if several items share the key, the last match is
            // selected; if none match, the previous selection stays. The typed foreach casts every
            // item to EventPlaceData and throws if an item is of another type.
            foreach (EventPlaceData i in this._eventPlace.Items)
            {
                if (i.KEY.Equals(unit.BASYO))
                {
                    this._eventPlace.SelectedIndex = index;
                }
                index++;
            }
            // Always returns true; every failed parse falls back to a value instead of returning
            // false.
            return true;
        }

        /// <summary>
        /// 競技によっては桁数を制限する
        /// </summary>
        /// <param name="unit">画面上部の競技日程情報のデータユニット</param>
        public void LimitationEventCategory(SQL_SEL0302Unit unit)
        {
            // SUBNO is checked first, so any combined event uses the Mixed limits whatever its
            // SYUMOKUKUBUN category is.
            if (unit.SUBNO > 0) //混成競技
            {
                this.LimitationMixed();
                return;
            }

            //トラック
            if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Track"))
            {
                // Categories are checked by id in order; a category other than Track, Jump,
                // Throwing or Roadrace leaves all controls as they were.
                this.LimitationCategoryTrack();
                return;
            }

            //跳躍：跳躍、投てき
            if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Jump"))
            {
                // Jump and Throwing share one handler.
                this.LimitationCategoryJumpOrThrowing();
                return;
            }
            if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
            {
                this.LimitationCategoryJumpOrThrowing();
                return;
            }

            //道路競技
            if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Roadrace"))
            {
                // The event code is passed on so the road handler can single out LongRelayRace.
                this.LimitationCategoryRoadrace(unit.SYUMOKUKUBUN);
                return;
            }
        }

        #region トラック

        ///<summary>
        ///短距離競走種目
		///Limitation:TrackInWindy
        ///</summary>
        private void LimitationTrackInWindy()
        {
            // Keeps the group count and people count editable, allows tyakudori and plus entry and
            // disables the record button. TrackInWindless, TrackWithLap and Relay set exactly the
            // same states.
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = false;
            _tyakudoriCount.ReadOnly = false;
            _plusCount.ReadOnly = false;
        }
    
        ///<summary>
        ///短距離競走種目
		///Limitation:TrackInWindless
        ///</summary>
        private void LimitationTrackInWindless()
        {
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = false;
            _tyakudoriCount.ReadOnly = false;
            _plusCount.ReadOnly = false;
        }

        ///<summary>
        ///Limitation:TrackWithLap
        ///</summary>
        private void LimitationTrackWithLap()
        {
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = false;
            _tyakudoriCount.ReadOnly = false;
            _plusCount.ReadOnly = false;
        }
        /// <summary>
        /// Limitation:Relay
        /// </summary>
        private void LimitationRelay()
        {
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = false;
            _tyakudoriCount.ReadOnly = false;
            _plusCount.ReadOnly = false;
        }
        #endregion /Track

        #region 跳躍
		
        ///<summary>
		///高さによる跳躍種目：走高跳、棒高跳
		///Limitation:JumpOfHeight
        ///</summary>
        private void LimitationJumpOfHeight()
        {
            // Locks and clears tyakudori and plus but enables the record button; JumpOfLength and
            // Throwing set the same states.
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = true;
            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;

            //クリアに変更
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }

        ///<summary>
		///長さによる跳躍種目：走幅跳、三段跳
		///Limitation:JumpOfLength
        ///</summary>
        private void LimitationJumpOfLength()
        {
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = true;
            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;

            //クリアに変更
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }

        #endregion /跳躍
        #region 投てき
        ///<summary>
        ///投てき種目
		///Limitation:Throwing
        ///</summary>
        private void LimitationThrowing()
        {
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

			_recordButton.Enabled = true;
            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;
               
            //クリアに変更
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }

        #endregion /投てき
        #region 混成
        ///<summary>
        ///混成競技
        ///Limitation:Mixed
        ///</summary>
        private void LimitationMixed()
        {
            // Same locks and clearing as the jump methods, but with the record button disabled;
            // RoadRace and WalkingRace do the same.
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;

            //クリアに変更
            _recordButton.Enabled = false;
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }

        #endregion /混成
        #region 道路競技

        ///<summary>
        ///道路競技のうち、ロードレース
        ///Limitation:RoadRace
        ///</summary>
        private void LimitationRoadRace()
        {
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;

            //クリアに変更
            _recordButton.Enabled = false;
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }

        ///<summary>
        ///道路競技のうち、競歩
        ///Limitation:WalkingRace
        ///</summary>
        private void LimitationWalkingRace()
        {
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;

            _recordButton.Enabled = false;
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }

        ///<summary>
        ///長距離リレー
        ///Limitation:LongRelayRace
        ///</summary>
        private void LimitationLongRelayRace()
        {
            //組数は１で固定する
            _groupCount.Text = "1";

            // The group count text is forced to "1" first and then both group inputs and their
            // buttons are locked, so the user can't change the fixed value.
            _groupCount.ReadOnly = true;
            _groupCountButton.Enabled = false;

            _groupPeopleCount.ReadOnly = true;
            _groupPeopleCountButton.Enabled = false;

            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;

            _recordButton.Enabled = false;
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }
        #endregion /道路競技

        /// <summary>
        /// 種目区分「トラック」の場合
        /// </summary>
        private void LimitationCategoryTrack()
        {
            // Same states as TrackInWindy, plus clearing the record text; only the text is
            // cleared, and _eventRecordValue keeps its value for ToMN00500CM01600DataUnit.
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = false;
            _tyakudoriCount.ReadOnly = false;
            _plusCount.ReadOnly = false;

            _record.Text = "";
        }

        /// <summary>
        /// 種目区分「跳躍」とか「投てき」の場合
        /// </summary>
        private void LimitationCategoryJumpOrThrowing()
        {
            // The record text is kept here because the record button stays usable for these
            // categories.
            _groupCount.ReadOnly = false;
            _groupCountButton.Enabled = true;

            _groupPeopleCount.ReadOnly = false;
            _groupPeopleCountButton.Enabled = true;

            _recordButton.Enabled = true;
            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;

            //クリアに変更
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
        }

        /// <summary>
        /// 種目区分「道路競技」の場合
        /// </summary>
        private void LimitationCategoryRoadrace(int kubun)
        {
            // For example, if kubun equals the LongRelayRace code, the group count becomes "1" and
            // both group inputs are locked; any other road event keeps them editable.
            if (kubun == (int)AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                //組数は１で固定する
                _groupCount.Text = "1";

                _groupCount.ReadOnly = true;
                _groupCountButton.Enabled = false;

                _groupPeopleCount.ReadOnly = true;
                _groupPeopleCountButton.Enabled = false;
            }
            else
            {
                _groupCount.ReadOnly = false;
                _groupCountButton.Enabled = true;

                _groupPeopleCount.ReadOnly = false;
                _groupPeopleCountButton.Enabled = true;
            }

            // Both branches then lock tyakudori and plus, disable the record button and clear all
            // three texts.
            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;
            _recordButton.Enabled = false;
            //クリアに変更
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
            _record.Text = "";
        }

        /// <summary>
        /// 決勝ラウンドの場合、着取+αと通過記録の入力を制限する
        /// </summary>
        public void LimitationFinalRound()
        {
            // Leaves the group inputs alone; IsValidation also skips the tyakudori/plus and record
            // checks when IsFinal or IsTimeRace is true.
            _tyakudoriCount.Text = "";
            _plusCount.Text = "";
            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;
            _recordButton.Enabled = false;
        }

        /// <summary>
        /// 次ラウンドへの進出確定時に、組数等制限をかける
        /// </summary>
        public void LimitationNextRoundAdvanceDetermine()
        {
            // Locks every count input and the record button but clears no text, so existing values
            // still reach ToMN00500CM01600DataUnit.
            _groupCount.ReadOnly = true;
            _groupCountButton.Enabled = false;

            _groupPeopleCount.ReadOnly = true;
            _groupPeopleCountButton.Enabled = false;

            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;
            _recordButton.Enabled = false;
        }

        /// <summary>
        /// 組分け確定後、「組数指定」「組人数指定」ボタンの制限をかける
        /// </summary>
        public void LimitationNowRoundGroupingDetermine()
        {
            // Only the group inputs are locked; tyakudori, plus and the record button keep their
            // current state.
            _groupCount.ReadOnly = true;
            _groupCountButton.Enabled = false;

            _groupPeopleCount.ReadOnly = true;
            _groupPeopleCountButton.Enabled = false;
        }

        /// <summary>
        /// 種目の審議を行うため、制限をかける
        /// </summary>
        public void LimitationEventDiscussion(SQL_SEL0302Unit unit)
        {
            // After the group inputs are locked, this only re-opens inputs: Track re-enables
            // tyakudori and plus, Jump and Throwing re-enable the record button, and other
            // categories leave them as they were.
            _groupCount.ReadOnly = true;
            _groupCountButton.Enabled = false;

            _groupPeopleCount.ReadOnly = true;
            _groupPeopleCountButton.Enabled = false;

            if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Track"))
            {
                //着取+α数は制限をかけない
                _tyakudoriCount.ReadOnly = false;
                _plusCount.ReadOnly = false;
            }
            else if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Jump") || AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
            {
				//種目区分が跳躍・投てきの場合、通過記録のみ新規追加可とする
                _recordButton.Enabled = true;
            }
        }

        /// <summary>
        /// 種目が競技終了時にラウンド制限をかける
        /// </summary>
        public void LimitationEventCompleted()
        {
            // Same states as LimitationNextRoundAdvanceDetermine.
            _groupCount.ReadOnly = true;
            _groupCountButton.Enabled = false;

            _groupPeopleCount.ReadOnly = true;
            _groupPeopleCountButton.Enabled = false;

            _tyakudoriCount.ReadOnly = true;
            _plusCount.ReadOnly = true;
            _recordButton.Enabled = false;
        }

        /// <summary>
        /// 決勝チェック
        /// </summary>
        public bool IsFinal
        {
            // The code is looked up in GenericCodeMap on every read, not cached.
            get { return this._roundno == GenericCodeMap.GroupOf("RoundCode")["Final"].Code; }
        }
        /// <summary>
        /// タイムレースチェック
        /// </summary>
        public bool IsTimeRace
        {
            get { return this._roundno == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code; }

        }
        /// <summary>
        /// 進出確定チェック
        /// </summary>
        public bool IsAdvanceDetermine
        {
            // True only when the grouping flag is exactly the Advance code.
            get { return this.KumiwakeFlg == GenericCodeMap.GroupOf("GroupingState")["Advance"].Code; }
        }
        /// <summary>
        /// 組分け確定チェック
        /// </summary>
        public bool IsGroupingCompletedAll
        {
            get { return this.KumiwakeFlg == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code; }
        }
        /// <summary>
        /// 削除可チェック
        /// </summary>
        public bool CanDelete
        {
            // Only the Default EventState allows deletion, and Reset sets that code.
            get { return this.KyogiFlg == GenericCodeMap.GroupOf("EventState")["Default"].Code; }
        }
        /// <summary>
        /// 種目審議中かどうかチェック
        /// </summary>
        public bool IsDiscussion
        {
            get { return this.KyogiFlg == GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code; }
        }
        /// <summary>
        /// 種目競技終了かどうかチェック
        /// </summary>
        public bool IsCompleted
        {
            get { return this.KyogiFlg == GenericCodeMap.GroupOf("EventState")["CompletedAll"].Code; }
        }

        /// <summary>
        /// 新規処理・修正処理・削除処理がそれぞれ、正しいかチェックする。
        /// </summary>
        public bool IsValidation(SQL_SEL0302Unit unit)
        {
            //競技日程マスタのラウンド名の長さに制限される。
            if (!string.IsNullOrEmpty(this._roundName.Text) &&
                16 < Encoding.Default.GetBytes(this._roundName.Text).Length)
            {
                // The limit counts bytes in the system's default encoding, not characters; where a
                // full-width character takes two bytes, 9 full-width characters count 18 bytes and
                // fail. An empty name skips this check.
                PrimaryGears.ShowWarning("CM01600_MSG00", "ラウンド名が不正です\r\nラウンド名は全角8文字、半角16文字以内で設定して下さい");
                _roundName.Focus();
                _roundName.SelectAll();
                return false;
            }

            // Zero and negative group counts are both rejected.
            if (this._groupCount.Value <= 0)
            {
                PrimaryGears.ShowWarning("CM01600_MSG00", "組数が不正です");
                this._groupCount.Focus();
                this._groupCount.SelectAll();
                return false;
            }
            
            //決勝は着取+αを入力させない
            if (!this.IsFinal && !this.IsTimeRace )
            {
                //トラック
                if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Track"))
                {
                    // Only the sum must be positive: tyakudori 2 with plus 0 passes, while 0 and 0
                    // fails.
                    if (this._tyakudoriCount.Value + this._plusCount.Value <= 0)
                    {
                        PrimaryGears.ShowWarning("CM01600_MSG00", "着取+αが不正です");
                        this._tyakudoriCount.Focus();
                        this._tyakudoriCount.SelectAll();
                        return false;
                    }
                }
                else if (AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Jump") || AthleticEventMap.GetValue(unit.SYUMOKUKUBUN).Category.Id.Equals("Throwing"))
                {
                    // After Reset or Clear the record is null, so jump and throwing rounds fail
                    // here until EventRecordValue is set to a positive value. Road and combined
                    // categories have no check in this block.
                    if (null == this._eventRecordValue || this._eventRecordValue.Value <= 0)
                    {
                        PrimaryGears.ShowWarning("CM01600_MSG00", "通過記録が不正です");
                        this._recordButton.Focus();
                        return false;
                    }
                }
            }

            //競技開始時間は集合時間以上であればよい
            if (this._eventStartPeriod.Value < this._eventEndPeriod.Value)
            {
                // The start must be on or after the end picker's value; for example, start 10:00
                // with end 10:30 fails, and equal times pass. Full DateTime values are compared,
                // so their date parts count as well.
                PrimaryGears.ShowWarning("CM01600_MSG00", "開始時間が招集時間よりも前に設定されています");
                this._eventStartPeriod.Focus();
                this._eventStartPeriod.Select();
                return false;
            }

            // Checked last, so an invalid place is reported only when every earlier check passed.
            if (this._eventPlace.SelectedIndex < 0)
            {
                PrimaryGears.ShowWarning("CM01600_MSG00", "競技場所が不正です");
                this._eventPlace.Focus();
                this._eventPlace.SelectAll();
                return false;
            }

            // Reaching here means every check passed; each failure above has already shown a
            // warning and moved focus to the failing control.
            return true;
        }

        /// <summary>
        /// UIコンポーネントを変数に格納
        /// </summary>
        /// <param name="p">ラウンド詳細パネル</param>
        private void SearchControls(Panel p)
        {
            // パネル内のControlを検索
            foreach (Control c in p.Controls)
            {
                // 検索したControlの名前が、前方一致しているか
                if (c.Name.StartsWith("roundName"))
                {
                    // Only direct children of the panel are searched, not controls nested in other
                    // containers. The first matching prefix in this else-if order wins, a later
                    // control with the same prefix overwrites an earlier one, and as gives null
                    // when the type doesn't match.
                    this._roundName = c as TextBox;
                }
                else if (c.Name.StartsWith("roundEnglish"))
                {
                    this._roundEnglish = c as TextBox;
                }
                else if (c.Name.StartsWith("groupCountText"))
                {
                    this._groupCount = c as NumeralTextBox;
                }
                else if (c.Name.StartsWith("groupPeopleCountText"))
                {
                    this._groupPeopleCount = c as NumeralTextBox;
                }
                else if (c.Name.StartsWith("tyakudoriText"))
                {
                    this._tyakudoriCount = c as NumeralTextBox;
                }
                else if (c.Name.StartsWith("plusText"))
                {
                    this._plusCount = c as NumeralTextBox;
                }
                else if (c.Name.StartsWith("recordText"))
                {
                    this._record = c as TextBox;
                }
                else if (c.Name.StartsWith("buttonRecord"))
                {
                    this._recordButton = c as Button;
                }
                else if (c.Name.StartsWith("registrationPlayerCount"))
                {
                    this._registrationPlayerCount = c as TextBox;
                }
                else if (c.Name.StartsWith("competitionDate"))
                {
                    this._eventDate = c as CustomDateTimePicker;
                }
                else if (c.Name.StartsWith("startTime"))
                {
                    this._eventStartPeriod = c as CustomDateTimePicker;
                }
                else if (c.Name.StartsWith("endTime"))
                {
                    this._eventEndPeriod = c as CustomDateTimePicker;
                }
                else if (c.Name.StartsWith("competitionPlaceCombobox"))
                {
                    this._eventPlace = c as CustomComboBox;
                }
                else if (c.Name.StartsWith("buttonGroupCount"))
                {
                    this._groupCountButton = c as Button;
                }
                else if (c.Name.StartsWith("buttonPeopleCount"))
                {
                    this._groupPeopleCountButton = c as Button;
                }
            }
        
        }


        public override bool Equals(Object obj)
        {
            RoundPanelData other = obj as RoundPanelData;
            // Two instances over the same panel are equal. When obj is not a RoundPanelData, the
            // panel is compared with obj itself, so passing the panel also returns true.
            return this._parent.Equals(other != null ? other._parent : obj);

        }

        public override int GetHashCode()
        {
            // Hashes the same panel that Equals compares, so equal instances give equal hash
            // codes.
            return this._parent.GetHashCode();

        }
    }
}
