namespace Api
{
    using System;
    using Intellect.Log;
    using Intellect.Settings;
    using Microsoft.Win32;
    using Processes;
    using Processes.Release;
    using ResponseQuickType;
    using StatusMessageQuickType;
    using System.Linq;
    using System.Timers;
    using System.Collections.Generic;
    using Newtonsoft.Json.Linq;
    using YITU_CLIENT;
    using LoginResponseMessageQuickType;

    /// <summary>
    /// Событие с сообщением.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Сообщение.
        /// </summary>
        public PassInfo Message { get; set; }

        /// <summary>
        /// Временная отметка запроса.
        /// </summary>
        public DateTime LastRequestTime { get; set; }
    }

    /// <summary>
    /// Отложенный отклик.
    /// </summary>
    public class DelayedResponse
    {
        /// <summary>
        /// Отклик.
        /// </summary>
        public ResponseQuickType.Response Response { get; set; }

        /// <summary>
        /// Отметка времени.
        /// </summary>
        public DateTime TimeStamp { get; set; }
    }

    /// <summary>
    /// Клиент.
    /// </summary>
    public class Client : IComparable
    {
        /// <summary>
        /// Поледняя отметки времени запроса.
        /// </summary>
        DateTime? _lastRequestTimestamp;
        /// <summary>
        /// Событие о необходимости отображении сообщения.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Параметры сообщения.</param>
        public delegate void MessageReceivedEventHandler(object sender, MessageReceivedEventArgs e);

        /// <summary>
        /// Событие о необходимости отображении сообщения.
        /// </summary>
        public event MessageReceivedEventHandler MessageReceived;

        /// <summary>
        /// Событие оповещения о добавлении нового сообщения.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void AddNewMessageInHistoryEventHandler(object sender, DelayedResponse e);

        /// <summary>
        /// Raised after a reply has been added to ResponsesHistory, carrying the entry just added.
        /// </summary>
        public event AddNewMessageInHistoryEventHandler OnAddNewMessageInHistory;

        /// <summary>
        /// Максимальное количество событий в истории.
        /// </summary>
        public const int MaxResponsesHistory = 50;

        /// <summary>
        /// Отображаемое имя клиента.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Адрес сервера.
        /// </summary>
        public string ServerAddress { get; }

        /// <summary>
        /// Логин.
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Пароль.
        /// </summary>
        public string Password { get; set; }


        /// <summary>
        /// История запросов.
        /// </summary>
        public List<DelayedResponse> ResponsesHistory { get; } = new List<DelayedResponse>();

        /// <summary>
        /// Id сервера.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Продолжить посылать запросы на сервер.
        /// </summary>
        public bool ContinueSendRequests { get; set; }

        /// <summary>
        /// Сейчас.
        /// </summary>
        public DateTime Now => DateTime.Now;

        /// <summary>
        /// Таймер периодичности запросов к серверу.
        /// </summary>
        System.Timers.Timer WakeupTimer { get; } = new Timer();

        /// <summary>
        /// Интервал времени между запросами.
        /// </summary>
        public double DelayInMilliseconds { get => WakeupTimer.Interval; set => WakeupTimer.Interval = Math.Max(value, 100); }
        /// <summary>
        /// Последняя отметка времени запроса.
        /// </summary>
        public DateTime LastRequestTimestamp
        {
            get
            {
                // The stored value is read once and cached. Later reads use the cache until the
                // setter runs.
                if (!_lastRequestTimestamp.HasValue)
                    _lastRequestTimestamp = RegistryLastRequestTimestamp;

                // At this point the field always holds a value, so the default is never returned.
                return _lastRequestTimestamp.GetValueOrDefault();
            }
            set
            {
                // The cache and the registry are updated together, so a restarted client resumes
                // from this time.
                _lastRequestTimestamp = value;
                RegistryLastRequestTimestamp = value;
            }
        }
        /// <summary>
        /// Дата начала по умолчанию: из реестра, иначе сейчас.
        /// </summary>
        DateTime DefaultStartDate => ClientKey.GetValueNames().Contains("DefaultStartRequestTimestamp")
            ? DateTime.Parse(ClientKey.GetValue("DefaultStartRequestTimestamp").ToString())
            : Now;

        /// <summary>
        /// Последняя отметка времени запроса в реестре.
        /// </summary>
        DateTime RegistryLastRequestTimestamp
        {
            // The stored time is used only when ContinueSendRequests is true. Otherwise, or when
            // nothing is stored, DefaultStartDate is written to the registry and returned,
            // replacing any earlier stored time.
            get => ContinueSendRequests && ClientKey.GetValueNames().Contains("LastRequestTimestamp")
            ? DateTime.Parse(ClientKey.GetValue("LastRequestTimestamp").ToString())
            : RegistryLastRequestTimestamp = DefaultStartDate;
            // Written with ToString and read back with DateTime.Parse, both in the current
            // culture. Fractional seconds are lost, so 12:00:00.750 comes back as 12:00:00.
            set => ClientKey.SetValue("LastRequestTimestamp", value.ToString());
        }

        /// <summary>
        /// Ключь клиента в реестре.
        /// </summary>
        RegistryKey ClientKey
        {
            get
            {
                // There is one key per client Id under HKEY_LOCAL_MACHINE. Creating or writing it
                // needs rights to that hive.
                string keyName = $"SOFTWARE\\NorviVio\\PSIM\\Yitu\\{Id}";
                var key = Registry.LocalMachine.OpenSubKey(keyName, writable: true);
                // Created on first use, so a new Id starts with no stored values.
                if (key == null)
                    key = Registry.LocalMachine.CreateSubKey(keyName);

                return key;
            }
        }

        /// <summary>
        /// Процесс обработчик клиента.
        /// </summary>
        IProcess Process { get; set; }

        /// <summary>
        /// Процесс запущен.
        /// </summary>
        private bool _isProcessStarted { get; set; }

        /// <summary>
        /// Описание класса. Формат: [Yitu.Api.Client][{Id}][{ServerAddress}]
        /// </summary>
        string Description => $"[Yitu.Api.Client][{Id}][{ServerAddress}]";

        /// <summary>
        /// Set only by Stop and never cleared in this class. After Stop, the Start, InitConnection,
        /// StartProcess and DelayedStartProcess calls do nothing.
        /// </summary>
        bool IsServerStopped { get; set; }

        /// <summary>
        /// Создать.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="name">Имя.</param>
        /// <param name="address">Адрес сервера.</param>
        /// <param name="continueSendRequests">Продолжить отправлять запросы.</param>
        public Client(string id, string name, string address, bool continueSendRequests)
        {
            Id = id;
            Name = name;
            ServerAddress = address;
            ContinueSendRequests = continueSendRequests;
            // Reading LastRequestTimestamp here loads it or writes the default. Construction can
            // therefore already write to the registry.
            LogDebug($"Created new client LastRequestTimestamp:{LastRequestTimestamp}");
        }

        /// <summary>
        /// Инициализировать соединение.
        /// </summary>
        public void InitConnection()
        {
            // Auth is only stored at this point. The next Start call runs it.
            if (!IsServerStopped)
            DelayedStartProcess(new Auth(this));
        }

        /// <summary>
        /// Начать процесс.
        /// </summary>
        /// <param name="process">Процесс.</param>
        public void StartProcess(IProcess process)
        {
            if (!IsServerStopped)
            {
              Process = process;
              Process.Start();
              // Recorded as started so a later Start does not start this process again.
              _isProcessStarted = true;
            }
        }

        /// <summary>
        /// Начать отложенный процесс.
        /// </summary>
        /// <param name="process">Процесс.</param>
        public void DelayedStartProcess(IProcess process)
        {
            if (!IsServerStopped)
            {
                Process = process;
                // Marks the process as pending so the next Start call starts it.
                _isProcessStarted = false;
            }
        }

        /// <summary>
        /// Переподключится.
        /// </summary>
        public void Reconnect()
        {
            // Replaces the current process with a new Auth and then starts it and the timer.
            InitConnection();
            Start();
        }

        public bool CanStart => !String.IsNullOrEmpty(ServerAddress);

        public bool IsStatusInWork => WakeupTimer.Enabled;

        /// <summary>
        /// Начать отправку запросов.
        /// </summary>
        public void Start()
        {
            if (!IsServerStopped)
            {

                // With no process yet, an Auth is created first so there is something to start.
                if (Process == null)
                    InitConnection();

                if (!_isProcessStarted)
                {
                    // The flag is set before Start, so the pending process runs once. A process
                    // started through StartProcess is left as it is.
                    _isProcessStarted = true;
                    Process.Start();
                }

                // The handler reads Process on every tick, so a process swapped in later receives
                // the wakeups. It is removed before being attached, so each tick calls Wakeup once.
                WakeupTimer.Elapsed -= WakeupTimer_Elapsed;
                WakeupTimer.Elapsed += WakeupTimer_Elapsed;
                // Ticks follow DelayInMilliseconds, which is never below 100 ms.
                WakeupTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Разбудить текущий процесс по таймеру.
        /// </summary>
        private void WakeupTimer_Elapsed(object sender, ElapsedEventArgs e) => Process.Wakeup();

        /// <summary>
        /// Остановить отправку запросов.
        /// </summary>
        public void Stop()
        {
            LogDebug("Stop the client and timers");
            // Set first, so any Start, Reconnect or InitConnection call from here on does nothing.
            IsServerStopped = true;
            WakeupTimer.Stop();
            Process.Stop();
            WakeupTimer.Enabled = false;
            LogDebug("Client stopped");
        }

        /// <summary>
        /// Форматировать сообщения для журнала.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <returns>Форматированное сообщение.</returns>
        string FormatLogString(string message) => $"{Description} {message}";

        /// <summary>
        /// Отладка.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        public void LogDebug(string message) => MainForm.Log.Debug(FormatLogString(message));

        /// <summary>
        /// Ошибки.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        public void LogError(string message) => MainForm.Log.Error(FormatLogString(message));

        /// <summary>
        /// Обработать ответ сервера.
        /// </summary>
        /// <param name="response">Ответ сервера.</param>
        /// <param name="lastRequestTime">Время отправки запроса.</param>
        public void ProcessServerResponse(ResponseQuickType.Response response, DateTime lastRequestTime)
        {
            // Errors are logged and not rethrown, so one bad reply does not end polling. The
            // timestamp may already have advanced when an error occurs.
            try { DoProcessServerResponse(response, lastRequestTime); }
            catch (Exception ex) { LogError($"unhandled exception:{ex.Message} on process response:{response}"); }
        }

        /// <summary>
        /// Обработать ответ сервера.
        /// </summary>
        /// <param name="response">Ответ сервера.</param>
        /// <param name="lastRequestTime">Время отправки запроса.</param>
        private void DoProcessServerResponse(ResponseQuickType.Response response, DateTime lastRequestTime)
        {
            // Saved before any event is raised. The next request starts from this time even if a
            // handler fails or the reply holds no passes.
            LastRequestTimestamp = lastRequestTime;

            bool showDebug = false;

            // A reply enters the history only if rtn is not 0 or it carries passes. A null rtn
            // counts as not 0. A successful empty poll is not kept.
            if (response.Rtn != 0 || response.Result.Length>0)
            {
                ResponsesHistory.Add(new DelayedResponse() { Response = response, TimeStamp = lastRequestTime });
                // The history is capped at MaxResponsesHistory (50): adding the 51st entry removes
                // the oldest.
                if (ResponsesHistory.Count > MaxResponsesHistory)
                    ResponsesHistory.RemoveAt(0);

                // Handlers run synchronously on the thread that is processing the reply.
                OnAddNewMessageInHistory?.Invoke(this, ResponsesHistory.Last());
            }

            LogDebug($"PassInfo count = {response.Result.Length}");
            foreach (var message in response.Result)
            {
                // The full reply is logged once, and only when it carries at least one pass.
                if (!showDebug)
                {
                    LogDebug($"response {response}");
                    showDebug = true;
                }

                DoReceiveMessage(new MessageReceivedEventArgs() { Message = message, LastRequestTime = lastRequestTime });
            }
        }

        /// <summary>
        /// Обработать событие с сообщением.
        /// </summary>
        /// <param name="args">Сообщение.</param>
        void DoReceiveMessage(MessageReceivedEventArgs args)
        {
            // Each pass is delivered on its own. A failing handler is logged, and the later passes
            // in the same reply are still delivered.
            try { MessageReceived?.Invoke(this, args); }
            catch (Exception ex) { LogError($"unhandled exception:{ex.Message} on process message:{args.Message}"); }
        }

        /// <summary>
        /// Сравнение.
        /// </summary>
        /// <param name="obj">Объект для сравнения.</param>
        /// <returns>Результат сравнения.</returns>
        public int CompareTo(object obj)
        {
            // Clients are ordered by Name using culture-sensitive comparison. Any non-Client
            // object compares as smaller and sorts before all clients.
            if (obj is Client c)
                return Name.CompareTo(c.Name);

            return 1;
        }
    }
}
