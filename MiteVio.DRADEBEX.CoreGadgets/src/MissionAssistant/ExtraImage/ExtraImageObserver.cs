/*
 * Polls the print queue on a timer for rows of one DataType and hands newly found rows to
 * ObserverNotice subscribers. Each tick claims the rows whose STATUS is still 0 by writing a fresh
 * group number into STATUS. It then reads those rows back and queues them to the thread pool,
 * where the handlers run and each row is set to status 1. The timer fires once per start and is
 * restarted at the end of every poll, so polls do not overlap. timerLock and stopRequested make
 * sure a Stop issued during a poll is not undone by that restart.
 */
using System;
using System.Threading;
using System.Timers;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.Utilities.StructuredDataModel;
using System.Windows.Forms;
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
    public sealed class ExtraImageObserver
    {
        private DataType targetDataType;
        private WaitCallback waitCallback;
        private System.Timers.Timer timer = new System.Timers.Timer();
        private readonly Object timerLock = new Object();
        /// <summary>
        /// Written under timerLock by Start and Stop and read under the same lock in OnTimeElapsed,
        /// which decides from it whether to schedule the next poll.
        /// </summary>
        private Boolean stopRequested;

        /// <summary>
        /// Because the one-shot timer disables itself when it fires, this reads false while a poll
        /// is in progress, even if Stop has not been called.
        /// </summary>
        public Boolean IsRunning
        {
            get
            {
                return timer.Enabled;
            }
        }

        public event ObserverNoticeEventHandler ObserverNotice;


        public ExtraImageObserver(DataType targetDataType)
        {
            this.targetDataType = targetDataType;
            waitCallback = new WaitCallback(ProcessObserverNotice);

            // With AutoReset off, each Start produces a single Elapsed; OnTimeElapsed starts the
            // timer again itself.
            timer.AutoReset = false;
            timer.Elapsed += new ElapsedEventHandler(OnTimeElapsed);
        }

        public Boolean Start()
        {
            // The setting is a number of seconds. When it is missing or empty, 60 is used; "30"
            // gives an interval of 30000 ms. A non-numeric, zero or negative value is logged, the
            // timer is not started and the method returns false.
            String intervalString = PrimaryGears.PrintSettings.GetValue("Printer", "Reload");
            if (String.IsNullOrEmpty(intervalString))
            {
                intervalString = "60";
            }

            Int32 intervalInt;

            if (Int32.TryParse(intervalString, out intervalInt) && intervalInt > 0)
            {
                timer.Interval = intervalInt * 1000;
                lock (timerLock)
                {
                    stopRequested = false;
                    timer.Start();
                }
                return true;
            }
            LogSender.SendTraceLog(TraceType.Error, "印刷設定のポーリング間隔に不正な値が設定されているため、処理を中断しました。");
            return false;
        }

        /// <summary>
        /// The flag is set together with stopping the timer, under the lock, so a poll already
        /// running sees it and does not restart the timer.
        /// </summary>
        public void Stop()
        {
            lock (timerLock)
            {
                stopRequested = true;
                timer.Stop();
            }
        }

        /// <summary>
        /// Asks for confirmation, with No as the default button. Only on Yes, and only when a
        /// current competition is valid, does it delete that competition's queued rows of this
        /// observer's data type.
        /// </summary>
        public void TruncateQueuingData()
        {
            DialogResult result = MessageBox.Show("印刷キューにある全てのデータを削除します。\r\n\r\nよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes && CompetitionBundler.Current.IsValid)
            {
                DataAccessClient.Evaluate(new SQL_DELf003(new SQL_DELf003Parameters())
                {
                    Parameters =
                    {
                        TAIKAINO = CompetitionBundler.Current.Number,
                        TYPENO   = (Int32)targetDataType
                    }
                });
            }
        }


        /// <summary>
        /// Runs on a thread-pool thread with the ContextData queued by OnTimeElapsed. With no
        /// subscribers, nothing is done, and the claimed rows keep the group number as their
        /// status. The handlers run first; each row's PrintNo is set to status 1 only after they
        /// return. If a handler or an update throws, the error is logged and the rows not yet
        /// updated keep their group-number status. Catching here also stops an exception from
        /// escaping a thread-pool thread, which would end the process.
        /// </summary>
        private void ProcessObserverNotice(Object context)
        {
            if (ObserverNotice != null)
            {
                try
                {
                    ContextData contextData = context as ContextData;
                    ObserverNotice.Invoke( contextData );

                    foreach (ContextDataDetail detail in contextData.Details)
                    {
                        DataAccessClient.Evaluate(new SQL_UPDf002(new SQL_UPDf002Parameters())
                        {
                            Parameters =
                            {
                                PRINTNO  = detail.PrintNo,
                                STATUS   = 1
                            }
                        });
                    }
                }
                catch (Exception fault)
                {
                    LogSender.SendTraceLog(TraceType.Error, fault);
                }
            }
        }



        /// <summary>
        /// Raised on a timer worker thread. Work errors are logged, and the lock block at the end
        /// still decides whether to poll again.
        /// </summary>
        private void OnTimeElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                timer.Stop();
                // This number becomes the STATUS of the rows claimed by this tick. The select
                // below finds exactly those rows by it.
                Int32 groupNo = GroupNoProvider.NewNo;
                // CSV rows are claimed with SQL_UPD0901 and all other types with SQL_UPDf001. Both
                // take the same parameters, and the read-back that follows is identical.
                if (targetDataType == DataType.CSV)
                {
                     // Overwrites STATUS with groupNo only on rows of this type still at STATUS 0.
                     // The affected-row count is the number of rows claimed, so 0 means there is
                     // nothing to hand over on this tick.
                     Int32 affectedRows = DataAccessClient.Evaluate(new SQL_UPD0901(new SQL_UPD0901Parameters())
                    {
                        Parameters =
                        {
                            STATUS     = groupNo,
                            STATUS_CND = 0,
                            TYPENO     = (Int32)targetDataType
                        }
                    });

                    if (affectedRows > 0)
                    {
                        SQL_SELf003 selectExtraImage = new SQL_SELf003(new SQL_SELf003Parameters());
                        selectExtraImage.Parameters.STATUS = groupNo;
                        selectExtraImage.Parameters.TYPENO = (Int32)targetDataType;
                        DataAccessClient.Evaluate(selectExtraImage);

                        // The handlers are queued rather than called here, so the timer is
                        // restarted without waiting for them. A later poll can therefore begin
                        // while earlier handlers are still running.
                        ThreadPool.QueueUserWorkItem(waitCallback, new ContextData(groupNo, DataChunkList.CreateInstance<SQL_SELf003Unit>(selectExtraImage)));
                    }
                }
                else
                {
                    Int32 affectedRows = DataAccessClient.Evaluate(new SQL_UPDf001(new SQL_UPDf001Parameters())
                    {
                        Parameters =
                        {
                            STATUS     = groupNo,
                            STATUS_CND = 0,
                            TYPENO     = (Int32)targetDataType
                        }
                    });

                    if (affectedRows > 0)
                    {
                        SQL_SELf003 selectExtraImage = new SQL_SELf003(new SQL_SELf003Parameters());
                        selectExtraImage.Parameters.STATUS = groupNo;
                        selectExtraImage.Parameters.TYPENO = (Int32)targetDataType;
                        DataAccessClient.Evaluate(selectExtraImage);

                        ThreadPool.QueueUserWorkItem(waitCallback, new ContextData(groupNo, DataChunkList.CreateInstance<SQL_SELf003Unit>(selectExtraImage)));
                    }
                }
            }
            catch (Exception fault)
            {
                LogSender.SendTraceLog(TraceType.Error, "印刷監視中、対象の検出に失敗しました。");
                LogSender.SendTraceLog(TraceType.Error, fault);
            }
            // Also reached after the catch, so a failed poll still schedules the next one unless
            // Stop has been called.
            lock (timerLock)
            {
                if (!stopRequested)
                {
                    timer.Start();
                }
            }
        }
    }
}
