/*
 * Polls a print-queue table on a one-shot timer and passes newly queued rows to ObserverNotice
 * subscribers. Start reads the reload interval in seconds from the print settings. Each tick tags
 * status-0 rows of the watched data type (and tablet, for certificate data) with a new group
 * number, reads those rows back, and queues a thread-pool call that raises the event and then sets
 * each row's status to 1. Each tick restarts the timer until Stop sets the stopped flag.
 * TruncateQueuingData deletes the type's queued rows after a Yes in a dialog.
 */
using System;
using System.Threading;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel;
using System.Timers;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData
{
	/// <summary>
	/// 別途印刷関連データベース参照用ヘルパークラスです。
	/// </summary>
	public sealed class ExtraDataObserver
	{
		private System.Timers.Timer timer = new System.Timers.Timer();

		/// <summary>
		/// Written by Stop on the caller's thread and read on the timer thread at the end of each
		/// tick, so a tick already running does not restart the timer after Stop.
		/// </summary>
		private volatile bool stopped;

		/// <summary>
		/// 監視対象のデータ種別
		/// </summary>
		private DataType targetDataType;

		/// <summary>
		/// 監視対象のタブレット
		/// </summary>
		private string targetTablet;

		/// <summary>
		/// 非同期印刷通知時のコールバック
		/// </summary>
		private WaitCallback waitCallback;

		/// <summary>
		/// Also false while a tick is running, because the tick stops the timer until it has
		/// finished.
		/// </summary>
		public bool IsRunning
		{
			get { return this.timer.Enabled; }
		}

		/// <summary>
		/// 監視対象のタブレット名
		/// </summary>
		public string TabletName
		{
			get { return this.targetTablet; }
			set { this.targetTablet = value; }
		}

		#region コンストラクタ等
		public ExtraDataObserver( DataType targetDataType )
		{
			this.targetDataType = targetDataType;

			// Built once so that every tick queues the same delegate.
			this.waitCallback = new WaitCallback( this.ProcessObserverNotice );

			// One-shot: the timer fires once per Start, and the tick handler calls Start again
			// itself.
			this.timer.AutoReset = false;
			this.timer.Elapsed += new ElapsedEventHandler( this.OnTimeElapsed );
		}
		#endregion

		#region イベント
		public event ObserverNoticeEventHandler ObserverNotice;
		#endregion

		#region パブリックメソッド
		/// <summary>
		/// 監視および印刷処理を開始します。
		/// </summary>
		public bool Start()
		{
			// The setting is in seconds: the default "60" gives an Interval of 60000 ms. Zero,
			// negative or non-numeric values are logged and return false, and the timer stays off.
			string interval = PrimaryGears.Print2Settings.GetValue( "Printer", "Reload" );
			if ( string.IsNullOrEmpty( interval ) ) interval = "60";

			int secs;
			if ( int.TryParse( interval, out secs ) && secs > 0 )
			{
				this.timer.Interval = secs * 1000;
				this.stopped = false;
				this.timer.Start();

				return true;
			}
			else
			{
				LogSender.SendTraceLog( TraceType.Error, "印刷設定のポーリング間隔に不正な値が設定されているため、処理を中断しました。" );
			}

			return false;
		}

		/// <summary>
		/// 監視および印刷処理を停止します。
		/// </summary>
		public void Stop()
		{
			this.stopped = true;
			this.timer.Stop();
		}

		/// <summary>
		/// この印刷対象に結びついた印刷キューのデータを全て削除します。
		/// </summary>
		public DialogResult TruncateQueuingData()
		{
			try
			{
				// Button2 makes No the default, so pressing Enter deletes nothing. The caller gets
				// the user's answer even when nothing is deleted because the competition is not
				// valid.
				DialogResult dlgResult =
					MessageBox.Show( "印刷キューにある全てのデータを削除します。\r\n\r\nよろしいですか？",
					"確認",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2 );

				if ( dlgResult == DialogResult.Yes && CompetitionBundler.Current.IsValid )
				{
					// Certificate data is deleted per tablet when a tablet name is set, and for
					// all tablets when it is null or empty. Other types are deleted by type only.
					if ( ( this.targetDataType & DataType.FINISH_CERTIFICATE_WORD ) != 0 )
					{
						if ( !string.IsNullOrEmpty( this.targetTablet ) )
						{
							DataAccessClient.Evaluate( new SQL_DEL1901( new SQL_DEL1901Parameters() )
							{
								Parameters =
								{
									TAIKAINO = (int) CompetitionBundler.Current.Number,
									TYPENO = (int) this.targetDataType,
									TABLETMEI = this.targetTablet
								}
							} );
						}
						else
						{
							DataAccessClient.Evaluate( new SQL_DEL1903( new SQL_DEL1903Parameters() )
							{
								Parameters =
								{
									TAIKAINO = (int) CompetitionBundler.Current.Number,
									TYPENO = (int) this.targetDataType
								}
							} );
						}
					}
					else
					{
						DataAccessClient.Evaluate( new SQL_DEL1900( new SQL_DEL1900Parameters() )
						{
							Parameters =
							{
								TAIKAINO = (int) CompetitionBundler.Current.Number,
								TYPENO = (int) this.targetDataType
							}
						} );
					}
				}

				return dlgResult;
			}
			catch ( Exception ex )
			{
				LogSender.SendTraceLog( TraceType.Error, ex );
			}

			// Reached only when the dialog or a delete throws. The error is logged here instead of
			// being passed to the caller.
			return DialogResult.None;
		}
		#endregion

		#region プライベートメソッド
		/// <summary>
		/// Runs on a thread-pool thread. Nothing happens when there are no subscribers, so the
		/// claimed rows keep their group-number status.
		/// </summary>
		private void ProcessObserverNotice( object context )
		{
			if ( this.ObserverNotice != null )
			{
				try
				{
					ContextData contextData = context as ContextData;

					// If a handler throws, the error is caught and logged, and the status update
					// below is skipped for every row in this batch.
					this.ObserverNotice( contextData );

					// 通知の完了したステータスを更新する。
					foreach ( ContextDataDetail detail in contextData.Details )
					{
						DataAccessClient.Evaluate( new SQL_UPD1902( new SQL_UPD1902Parameters() )
						{
							Parameters =
							{
								PRINTNO = detail.PrintNo,
								STATUS = 1
							}
						} );
					}
				}
				catch ( Exception ex )
				{
					LogSender.SendTraceLog( TraceType.Error, ex );
				}
			}
		}

		private void OnTimeElapsed( object sender, ElapsedEventArgs e )
		{
			try
			{
				// With AutoReset off the timer is stopped again here, so no tick can start while
				// this one is still claiming rows. The restart at the end runs even after an
				// exception, unless Stop has been called.
				this.timer.Stop();

				// This number is written into the status of the rows claimed in this tick, so the
				// select below reads back exactly this tick's batch.
				int newStatus = GroupNoProvider.NewNo;

				// For CSV types nothing is claimed, and the tick only restarts the timer.
				if ( ( this.targetDataType & DataType.CSV ) == 0 )
				{
					int rows = 0;

					if ( ( this.targetDataType & DataType.FINISH_CERTIFICATE_WORD ) != 0 )
					{
						// Unlike the truncate path, an empty tablet name still filters by tablet
						// here; only null falls through to the type-only update.
						if ( this.targetTablet != null )
						{
							rows = DataAccessClient.Evaluate( new SQL_UPD1900( new SQL_UPD1900Parameters() )
							{
								Parameters =
								{
									STATUS = newStatus,
									STATUS_CND = 0,
									TABLETMEI = this.targetTablet,
									TYPENO = (int) this.targetDataType
								}
							} );
						}
						else
						{
							rows = DataAccessClient.Evaluate( new SQL_UPD1901( new SQL_UPD1901Parameters() )
							{
								Parameters =
								{
									STATUS = newStatus,
									STATUS_CND = 0,
									TYPENO = (int) this.targetDataType
								}
							} );
						}
					}
					else
					{
						rows = DataAccessClient.Evaluate( new SQL_UPD1901( new SQL_UPD1901Parameters() )
						{
							Parameters =
							{
								STATUS = newStatus,
								STATUS_CND = 0,
								TYPENO = (int) this.targetDataType
							}
						} );
					}

					// Only rows that moved from status 0 to this group number are read back and
					// queued for notification.
					if ( rows > 0 )
					{
						SQL_SEL1901 sql = new SQL_SEL1901( new SQL_SEL1901Parameters() );

						sql.Parameters.STATUS = newStatus;
						sql.Parameters.TYPENO = (int) this.targetDataType;

						DataAccessClient.Evaluate( sql );

						ThreadPool.QueueUserWorkItem( this.waitCallback, new ContextData( newStatus,
							DataChunkList.CreateInstance<SQL_SEL1901Unit>( sql ) ) );
					}
				}
			}
			catch ( Exception ex )
			{
				LogSender.SendTraceLog( TraceType.Error, "印刷監視中、対象の検出に失敗しました。" );
				LogSender.SendTraceLog( TraceType.Error, ex );
			}

			if ( !this.stopped ) this.timer.Start();
		}
		#endregion
	}
}
