/*
 * Static front end to the Enterprise Library Logger with three outlets. SendTraceLog overloads
 * turn a message, name/value map, exception or SystemLogData into text and pass it, with the
 * caller's signature, to one private writer; that writer picks categories by TraceType and adds a
 * shortened headline. SendEventLog overloads write to the EventLog category with the configured
 * event ID. SendSystemLog sends a DataSet as XML to the SystemLog category once
 * ValidateMessageQueue has confirmed the Message Queuing services and the queue. Event ID,
 * headline length and the stack-trace switch are read once in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Messaging;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Diagnostics;
using System.IO;
using System.Security;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// ログ送出インターフェースを提供する静的クラスです。
    /// </summary>
    public static class LogSender
    {
        /// <summary>
        /// Category names written into each LogEntry, to be matched against the logging
        /// configuration.
        /// </summary>
        private const string StandardLogCategoryName = "AppGeneric";
        private const string CriticalLogCategoryName = "AppCritical";
        private const string SystemLogCategoryName   = "SystemLog";
        private const string EventLogCategoryName    = "EventLog";
        /// <summary>
        /// Name of the trace listener that ValidateMessageQueue looks up; a listener under another
        /// name counts as missing.
        /// </summary>
        private const string MSMQSettingsName        = "ToMessageQueue";


        /// <summary>
        /// Every TraceType passed to a public SendTraceLog overload must be a key here, or the
        /// indexer throws KeyNotFoundException. Critical has its own category, onlyDisplay has none
        /// (it is shown to the user, not logged), and all other levels share the standard one.
        /// </summary>
        private static Dictionary<TraceType, string[]> appLogCategoriesMap = new Dictionary<TraceType, string[]>();    // アプリケーションログ用
        private static string[] systemLogCategories = { SystemLogCategoryName };    // システムログ用
        private static string[] eventLogCategories = { EventLogCategoryName };    // イベントログ用


        static LogSender()
        {
            appLogCategoriesMap.Add(TraceType.Critical,    new string[] { CriticalLogCategoryName });
            appLogCategoriesMap.Add(TraceType.Error,       new string[] { StandardLogCategoryName });
            appLogCategoriesMap.Add(TraceType.Warning,     new string[] { StandardLogCategoryName });
            appLogCategoriesMap.Add(TraceType.Information, new string[] { StandardLogCategoryName });
            appLogCategoriesMap.Add(TraceType.Debug,       new string[] { StandardLogCategoryName });
            appLogCategoriesMap.Add(TraceType.onlyDisplay, new string[0]);

            try
            {
                // Convert returns 0 or false for a missing key, so the fallbacks apply only to a
                // value that is present but cannot be parsed. A missing headline length leaves 0,
                // which turns every headline into "...".
                eventId         = Convert.ToInt32  (ConfigurationManager.AppSettings["LoggingInterface_EventId"]);
                headlineLength  = Convert.ToInt32  (ConfigurationManager.AppSettings["LoggingInterface_HeadlineLength"]);
                showsStackTrace = Convert.ToBoolean(ConfigurationManager.AppSettings["LoggingInterface_ShowsStackTrace"]);
            }
            catch
            {
                // Written with whatever eventId holds at this moment: 0, or the parsed value if
                // only a later setting failed. All three settings are then reset to the defaults,
                // even those that parsed.
                SendEventLog(TraceType.Error, "アプリケーション構成ファイルの設定値が不正です。");

                eventId         = 9000;
                headlineLength  = 20;
                showsStackTrace = false;
            }
        }



        /// <summary>
        /// アプリケーションログ情報を送出します。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="message">不具合状態に関する情報</param>
        public static void SendTraceLog(TraceType type, string message)
        {
            // CallOriginSignature must be read here, directly inside the public overload, because
            // it takes the stack frame two levels up to find the calling code.
            SendTraceLog(type, appLogCategoriesMap[type], CallOriginSignature, null, message);
        }
        /// <summary>
        /// アプリケーションログ情報を送出します。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="messageHeadline">不具合状態に関する情報の要約</param>
        /// <param name="message">不具合状態に関する情報</param>
        public static void SendTraceLog(TraceType type, string messageHeadline, string message)
        {
            SendTraceLog(type, appLogCategoriesMap[type], CallOriginSignature, messageHeadline, message);
        }
        /// <summary>
        /// アプリケーションログ情報を送出します。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="dataMap">不具合状態に関する情報の参照表（名前/値の組）</param>
        public static void SendTraceLog(TraceType type, IDictionary dataMap)
        {
            // A null or empty map gives a null message, and the private writer then logs nothing.
            SendTraceLog(type, appLogCategoriesMap[type], CallOriginSignature, null, MapToString(dataMap));
        }
        /// <summary>
        /// アプリケーションログ情報を送出します。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="messageHeadline">不具合状態に関する情報の要約</param>
        /// <param name="dataMap">不具合状態に関する情報の参照表（名前/値の組）</param>
        public static void SendTraceLog(TraceType type, string messageHeadline, IDictionary dataMap)
        {
            SendTraceLog(type, appLogCategoriesMap[type], CallOriginSignature, messageHeadline, MapToString(dataMap));
        }
        /// <summary>
        /// アプリケーションログ情報を送出します。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="exception">不具合状態に関する情報を含んだ例外オブジェクト</param>
        public static void SendTraceLog(TraceType type, Exception exception)
        {
            // The message lists the exception and every inner exception. With stack traces
            // switched on, only the outer exception's trace is appended, after a "[Stack Trace]"
            // line.
            string message = CollectExceptionMessages(exception);
            if (showsStackTrace)
            {
                message += string.Format("{1}[Stack Trace]{1}{0}", exception.StackTrace, Environment.NewLine);
            }

            SendTraceLog(type, appLogCategoriesMap[type], CallOriginSignature, null, message);
        }
        /// <summary>
        /// アプリケーションログ情報を送出します。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="messageHeadline">不具合状態に関する情報の要約</param>
        /// <param name="exception">不具合状態に関する情報を含んだ例外オブジェクト</param>
        public static void SendTraceLog(TraceType type, string messageHeadline, Exception exception)
        {
            string message = CollectExceptionMessages(exception);
            if (showsStackTrace)
            {
                message += string.Format("{1}[Stack Trace]{1}{0}", exception.StackTrace, Environment.NewLine);
            }

            SendTraceLog(type, appLogCategoriesMap[type], CallOriginSignature, messageHeadline, message);
        }
        public static void SendTraceLog(SystemLogData data)
        {
            // data must not be null, and its TraceType must be a key of appLogCategoriesMap.
            SendTraceLog(data.TraceType, appLogCategoriesMap[data.TraceType], CallOriginSignature, null, MapToString(data.ToDataMap()));
        }

        /// <summary>
        /// An empty or null message ends the call before the onlyDisplay check, so even
        /// display-only messages need text.
        /// </summary>
        private static void SendTraceLog(TraceType type, ICollection<string> categories, string callOriginSignature, string messageHeadline, string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                // 表示のみの情報は、エラーダイアログで利用者に示すだけでログには出力しません。
                if (type == TraceType.onlyDisplay)
                {
                    PrimaryGears.ShowError(string.Empty, message);
                    return;
                }

                LogEntry logEntry    = new LogEntry();
                logEntry.TimeStamp   = DateTime.Now;
                logEntry.Categories  = categories;
                // The TraceType value is cast straight to TraceEventType, so its numeric value
                // sets the entry's severity.
                logEntry.Severity    = (TraceEventType)type;
                logEntry.Message     = message;

                logEntry.ExtendedProperties.Add(new KeyValuePair<string, object>("CallOriginSignature", callOriginSignature));
                // With no headline given, the headline is cut from the message itself, which is
                // known to be non-empty here.
                logEntry.ExtendedProperties.Add(new KeyValuePair<string, object>("Headline"          , ValidateHeadline(messageHeadline, message)));

                Logger.Write(logEntry);
            }
        }



        /// <summary>
        /// システムログ情報を送出します。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="message">不具合状態に関する情報</param>
        public static void SendEventLog(TraceType type, string message)
        {
            // Unlike the map, exception and SystemLogData overloads, this one adds no caller
            // signature.
            SendEventLog(type, eventLogCategories, eventId, message);
        }
        /// <summary>
        /// システムログ情報を送出します（human readable専用）。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="dataMap">不具合状態に関する情報の参照表（名前/値の組）</param>
        public static void SendEventLog(TraceType type, IDictionary dataMap)
        {
            // The 【reported by】 trailer is added even when MapToString returns null, so an entry
            // holding only the trailer is still written.
            SendEventLog(type, eventLogCategories, eventId, string.Format("{0}{2}【reported by {1}】{2}", MapToString(dataMap), CallOriginSignature, Environment.NewLine));
        }
        /// <summary>
        /// システムログ情報を送出します（human readable専用）。
        /// </summary>
        /// <param name="type">情報の種類</param>
        /// <param name="exception">不具合状態に関する情報を含んだ例外オブジェクト</param>
        public static void SendEventLog(TraceType type, Exception exception)
        {
            string message = CollectExceptionMessages(exception);
            if (showsStackTrace)
            {
                message += string.Format("{1}[Stack Trace]{1}{0}", exception.StackTrace, Environment.NewLine);
            }

            SendEventLog(type, eventLogCategories, eventId, message);
        }
        /// <summary>
        /// システムログ情報を送出します（human readable専用）。
        /// </summary>
        /// <param name="data">送出する要約情報</param>
        public static void SendEventLog(SystemLogData data)
        {
            SendEventLog(data.TraceType, eventLogCategories, eventId, string.Format("{0}{2}【reported by {1}】{2}", MapToString(data.ToDataMap()), CallOriginSignature, Environment.NewLine));
        }

        /// <summary>
        /// The eventId parameter hides the static field of the same name; every caller passes the
        /// field's value.
        /// </summary>
        private static void SendEventLog(TraceType type, ICollection<string> categories, int eventId, string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                LogEntry logEntry   = new LogEntry();
                logEntry.TimeStamp  = DateTime.Now;
                logEntry.Categories = categories;
                logEntry.Severity   = (TraceEventType)type;
                logEntry.Message    = message;
                logEntry.EventId    = eventId;

                Logger.Write(logEntry);
            }
        }



        /// <summary>
        /// システムログ情報を送出します（machine readable専用）。
        /// </summary>
        /// <param name="data">送出する要約情報</param>
        public static void SendSystemLog(SystemLogData data)
        {
            // Nothing is sent until ValidateMessageQueue, called here, has set messageQueueEnabled.
            // A null data is skipped.
            ValidateMessageQueue();
            if (messageQueueEnabled && data != null)
            {
                // The XML of the DataSet is the whole message; no headline or caller signature is
                // attached on this path.
                DataSet messageData = data.ToDataSet();

                // XML形式のDataSetを、MessageQueueを通して送る。
                LogEntry logEntry   = new LogEntry();
                logEntry.TimeStamp  = DateTime.Now;
                logEntry.Categories = systemLogCategories;
                logEntry.Severity   = (TraceEventType)data.TraceType;
                logEntry.Message    = messageData.GetXml();

                Logger.Write(logEntry);
            }
        }


        // Message Queuingサービスの使用準備が完了しているかを検証します
        private static void ValidateMessageQueue()
        {
            // Once true, the flag stays true, so the service state is not checked again. While it
            // is false, every SendSystemLog call repeats the whole check and, on failure, writes
            // another event-log entry.
            if (messageQueueEnabled)
            {
                return; // 一度有効にしたら、あとの調査は不要。
            }

            try
            {
                // Both services are found by exact name, ignoring case, and both must exist and be
                // running.
                ServiceController[] controllers = ServiceController.GetServices();

                ServiceController msmqController = Array.Find<ServiceController>(controllers, delegate(ServiceController service) {
                    return (string.Compare(service.ServiceName, "MSMQ", true) == 0);
                });
                ServiceController msmqTriggerController = Array.Find<ServiceController>(controllers, delegate(ServiceController service) {
                    return (string.Compare(service.ServiceName, "MSMQTriggers", true) == 0);
                });


                if (msmqController == null || msmqTriggerController == null)
                {
                    throw new Exception("システムにMicrosoft MessageQueueがインストールされていない可能性があります。" + Environment.NewLine +
                                        @"コントロールパネルの【管理ツール】→【サービス】にて状態が確認できます。");
                }
                using (msmqController)
                {
                    using (msmqTriggerController)
                    {
                        if (msmqController.Status != ServiceControllerStatus.Running)
                        {
                            throw new Exception("Message Queuing サービスが使用可能な状態ではありません。" + Environment.NewLine +
                                                @"コントロールパネルの【管理ツール】→【サービス】にて状態が確認できます。");
                        }
                        if (msmqTriggerController.Status != ServiceControllerStatus.Running)
                        {
                            throw new Exception("Message Queuing Triggers サービスが使用可能な状態ではありません。" + Environment.NewLine +
                                                @"コントロールパネルの【管理ツール】→【サービス】にて状態が確認できます。"
                            );
                        }
                    }
                }


                // Reads the logging configuration from the default source and takes the listener
                // named ToMessageQueue, cast to the MSMQ listener type.
                LoggingSettings loggingSettings             = LoggingSettings.GetLoggingSettings(ConfigurationSourceFactory.Create());
                MsmqTraceListenerData msmqTraceListenerData = (MsmqTraceListenerData)loggingSettings.TraceListeners.Get(MSMQSettingsName);
                if (msmqTraceListenerData == null)
                {
                    throw new Exception("アプリケーション構成ファイル上のメッセージキュー出力設定が存在しないか、設定の名称が誤っている可能性があります。");
                }
                // Creates the queue at the configured path if it is absent, so only the services
                // have to exist beforehand.
                if (!MessageQueue.Exists(msmqTraceListenerData.QueuePath))
                {
                    MessageQueue.Create(msmqTraceListenerData.QueuePath);
                }

                messageQueueEnabled = true;
            }
            catch (Exception exception)
            {
                // The flag stays false, so the next SendSystemLog call retries; only the
                // exception's message is reported.
                SendEventLog(TraceType.Error, "Microsoft MessageQueueサービスの使用準備が完了できませんでした。" + Environment.NewLine + exception.Message);
            }
        }


        // 例外情報を再帰的に列挙し、列挙結果を返します
        private static string CollectExceptionMessages(Exception exception)
        {
            // Recurses down the InnerException chain. An exception "A" with inner "B" gives "A", a
            // blank line, "[InnerExceptions]", then "B", each line ending in a newline.
            StringBuilder collectedMessages = new StringBuilder();
            collectedMessages.Append(string.Format("{0}{1}", exception.Message, Environment.NewLine));

            if (exception.InnerException != null)
            {
                collectedMessages.AppendFormat("{0}[InnerExceptions]{0}", Environment.NewLine);
                collectedMessages.Append(CollectExceptionMessages(exception.InnerException));
            }

            return collectedMessages.ToString();
        }
        // メッセージの要約文が入力されたか否かを検証し、
        // 空の場合は、指定されたメッセージの引数値を返します。
        // （要約文が構成ファイルの定める長さを超える場合は、
        //   各行を空白で連結した上で切り詰めた文字列を返します）
        private static string ValidateHeadline(string headline, string message)
        {
            // The only caller passes a non-empty message, so Split below never sees null.
            if (string.IsNullOrEmpty(headline))
            {
                headline = message;
            }


            // Blank lines are dropped. A headline made only of newlines yields no parts, goes to
            // the multi-line branch and returns an empty string.
            string[] splitedHeadline = headline.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            if (splitedHeadline.Length == 1)
            {
                // With headlineLength 20, a 25-character line becomes its first 20 characters plus
                // "...".
                if (splitedHeadline[0].Length <= headlineLength)
                {
                    return splitedHeadline[0];
                }
                else
                {
                    return splitedHeadline[0].Substring(0, headlineLength) + "...";
                }
            }
            else
            {
                StringBuilder lineFolder = new StringBuilder(headline.Length);
                for (int idx = 0; idx < splitedHeadline.Length; idx++)
                {
                    // Each line is followed by one space, and the limit grows by idx to allow for
                    // the spaces already added. With headlineLength 5 and lines "abc" and "defg",
                    // "abc " (4) fits, but "abc defg " (9) exceeds 6, so "abc de..." is returned.
                    // If every line fits, the result keeps its trailing space.
                    lineFolder.Append(splitedHeadline[idx] + " ");
                    if (lineFolder.Length > (headlineLength + idx))
                    {
                        return lineFolder.ToString(0, headlineLength + idx) + "...";
                    }
                }

                return lineFolder.ToString();
            }
        }
        // IDictionaryの各データセットを文字列に変換して返します。
        private static string MapToString(IDictionary dataMap)
        {
            // Returns null, which the trace writer treats as nothing to log.
            if (dataMap == null || dataMap.Count == 0)
            {
                return null;
            }


            StringBuilder returnValue = new StringBuilder();
            foreach (object key in dataMap.Keys)
            {
                // Writes one key=value line per entry in the map's enumeration order; a null value
                // prints as nothing after '='.
                returnValue.AppendFormat("{0}={1}{2}", key, dataMap[key], Environment.NewLine);
            }

            return returnValue.ToString();
        }
        /// <summary>
        /// ログ送出インターフェースの呼び出し元情報（アセンブリ名/ネームスペース名/クラス名/メソッド名）を取得します。
        /// </summary>
        private static string CallOriginSignature
        {
            get
            {
                // Frame 0 is this getter and frame 1 is the LogSender method that read it, so
                // frame 2 is that method's caller. Reading the property from a deeper helper would
                // report the wrong member.
                StackFrame stackFrame = new StackTrace().GetFrame(2);
                MethodBase methodBase = stackFrame.GetMethod();

                string memberName;
                // Constructors report as "(Constructor)", accessors as "Name(Getter)" or
                // "Name(Setter)", and other methods as "Name()". The result looks like
                // "(Assembly:Asm).Ns.Type.Method()".
                if (string.Compare(methodBase.Name, ".ctor", true) == 0)
                {
                    memberName    = "(Constructor)";
                }
                else if (methodBase.Name.StartsWith("get_"))
                {
                    memberName    = methodBase.Name.Replace("get_", string.Empty) + "(Getter)";
                }
                else if (methodBase.Name.StartsWith("set_"))
                {
                    memberName    = methodBase.Name.Replace("set_", string.Empty) + "(Setter)";
                }
                else
                {
                    memberName    = methodBase.Name + "()";
                }

                return string.Format("(Assembly:{0}).{1}.{2}.{3}",
                                        Path.GetFileNameWithoutExtension(methodBase.Module.Name),
                                        methodBase.DeclaringType.Namespace,
                                        methodBase.DeclaringType.Name,
                                        memberName);
            }
        }



        /// <summary>
        /// These three are assigned only in the static constructor, either from appSettings or from
        /// the fallbacks.
        /// </summary>
        private readonly static int eventId;
        private readonly static int headlineLength;
        private readonly static bool showsStackTrace;
        /// <summary>
        /// Set to true by ValidateMessageQueue after a successful check and never reset.
        /// </summary>
        private static bool messageQueueEnabled = false;
    }
}
