/*
 * Correlates outgoing requests with their replies by GUID. ExecuteAsyncTask registers a completion
 * handler under the request id, sends the message through the action given to the constructor, and
 * awaits whichever comes first: the reply, a timeout or a disconnect. Responce, called when data
 * arrives, removes the handler and completes it with the reply. Disconnect completes every pending
 * handler with a disconnect error. The handler table is shared across threads and guarded by a
 * lock on itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DRAREREX.Misc
{
    /// <summary>
    /// Позволяет асинхронно выполнить задачу и получить результат
    /// </summary>
    public class TaskProcessor: IDisposable
    {
        private Action<Msg> _executeAsyncTaskAction;

        public int Timeout { get; private set; }
        public string RequestParamName { get; private set; }

        public enum Errors
        {
            NoError = 0,
            TimeoutError,
            DisconnectError
        }

        public class Result<T>
        {
            public Result(T value, Guid requestId)
            {
                client = value;
                id = requestId;
            }

            public Guid id { get; private set; }
            public Msg msg { get; set; }
            public Errors error { get; set; }
            public T client { get; private set; }
        }

        private class AnswerAction
        {
            public Action<AsyncCompletedEventArgs, bool> ActionHandler;
        }

        private readonly Dictionary<Guid, AnswerAction> _tokenSources = new Dictionary<Guid,AnswerAction>();

        private TaskProcessor(){}

        public TaskProcessor( string requestIdParamName, Action<Msg> action, int timeout = 20000)
        {
            RequestParamName = requestIdParamName;
            _executeAsyncTaskAction = action;
            Timeout = timeout;
        }

        /// <summary>
        /// Выполняет задачу и ожидает ответ, таймаут или разрыв соединения
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="timeout"></param>
        public async Task<Result<T>> ExecuteAsyncTask<T>(T client, Guid requestId, Msg msg, int timeout = 0)
        {
            var result = new Result<T>(client, requestId);
            var tcs = new TaskCompletionSource<AsyncCompletedEventArgs>();
            var cts = CancellationTokenSource.CreateLinkedTokenSource(CancellationToken.None);
            // A timeout of 0 means the instance default, which is 20000 ms unless the constructor
            // got another value.
            cts.CancelAfter(timeout == 0 ? Timeout : timeout);
            var newToken = cts.Token;
            // On timeout the result carries TimeoutError and the wait completes with null. The
            // pending handler is dropped, so a late reply to this id finds nothing and Responce
            // returns false.
            var registration = newToken.Register(() =>
            {
                result.error = Errors.TimeoutError;
                tcs.SetResult(null);
                lock (_tokenSources)
                {
                    _tokenSources.Remove(requestId);
                }
            }, useSynchronizationContext: false);

            var answerAction = new AnswerAction()
            {
                ActionHandler = (o, connected) =>
                {
                    // Disposing the registration stops the timeout callback once a reply or
                    // disconnect arrives. A reply that lands after cancellation was requested
                    // leaves the result untouched.
                    registration.Dispose();

                    if (!connected)
                    {
                        result.error = Errors.DisconnectError;
                        tcs.TrySetResult(null);
                    }
                    else if (!cts.IsCancellationRequested)
                    {
                        // The reply message travels in UserState of the args that Responce builds.
                        result.msg = (Msg)o.UserState;
                        result.error = Errors.NoError;
                        tcs.SetResult(o);
                    }
                }
            };

            // Registered before the message is sent, so a reply arriving before the await still
            // finds its handler.
            lock (_tokenSources)
            {
                _tokenSources[requestId] = answerAction;
            }
            _executeAsyncTaskAction(msg);
            await tcs.Task;
            return result;
        }

        /// <summary>
        /// Вызывать в DataArrived
        /// </summary>
        /// <param name="msg"></param>
        public bool Responce(Guid requestId, Msg msg)
        {
            AnswerAction answerAction;
            lock (_tokenSources)
            {
                if (_tokenSources.TryGetValue(requestId, out answerAction))
                {
                    _tokenSources.Remove(requestId);
                }
            }
            if (answerAction != null)
            {
                var args = new AsyncCompletedEventArgs(null, false, msg);
                answerAction.ActionHandler(args, true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Вызывать в DataArrived
        /// </summary>
        /// <param name="msg"></param>
        public bool Responce(Msg msg)
        {
            Guid requestId;
            // Reads the request id from the message parameter named in the constructor. A missing
            // or non-GUID value means the message is not a reply, and false is returned.
            if (msg.IsExists(RequestParamName) && Guid.TryParse(msg.GetParam(RequestParamName), out requestId))
            {
                return Responce(requestId, msg);
            }

            return false;
        }

        public void Disconnect()
        {
            AnswerAction[] answerActions;
            lock (_tokenSources)
            {
                // Handlers are copied and the table cleared under the lock, then invoked outside
                // it, so their completion code doesn't run while the lock is held.
                answerActions = _tokenSources.Values.ToArray();
                _tokenSources.Clear();
            }

            foreach (var answerAction in answerActions)
            {
                var args = new AsyncCompletedEventArgs(null, false, null);
                answerAction.ActionHandler(args, false);
            }
        }

        public void Dispose()
        {
            lock (_tokenSources)
            {
                _tokenSources.Clear();
            }
        }
    }
}
