using System;
using System.Collections.Generic;
using System.Threading;

namespace NorviVio.Clients.Implementation
{
    using Interface;

    /// <summary>
    /// A Абстрактный Клиент(модуль) системы ихнфраструктуры
    /// </summary>
    public class DRAREREXClient : IITVClient, IDisposable
    {
        #region private succor and servant member

        /// <summary>
        /// Null means keep-alive is off; KeepAliveEnabled reports exactly this.
        /// </summary>
        private System.Threading.Timer _timer = null;

        private const int HEART_BEAT_SECONDS = 5;

        /// <summary>
        /// Defaults to 5 seconds. Only timers created later read this value; a running timer keeps
        /// its period.
        /// </summary>
        private TimeSpan _period = new TimeSpan(0, 0, HEART_BEAT_SECONDS);

        #endregion

        #region member
        /// <summary>
        /// флагирует, есть ли клиент?
        /// </summary>
        private bool m_bEmpty = true;

        /// <summary>
        /// уникальный ID
        /// </summary>
        private string m_ID = string.Empty;

        /// <summary>
        /// тип клиента
        /// </summary>
        private string m_Type = string.Empty;

        /// <summary>
        /// имя клиента
        /// </summary>
        private string m_Name = string.Empty;
        #endregion

        #region accessor property
        /// <summary>
        /// уникальный ID
        /// </summary>
        public string Id { get { return m_ID; } set { m_ID = value; } }

        /// <summary>
        /// тип клиента
        /// </summary>
        public string Type { get { return m_Type; } set { m_Type = value; } }

        /// <summary>
        /// имя клиента
        /// </summary>
        public string Name { get { return m_Name; } set { m_Name = value; } }
        #endregion

        #region public interface
        /// <summary>
        /// Пуст ли клиент?
        /// </summary>
        public virtual bool IsEmpty()
        {
            // Stays true until a Create call receives all non-empty arguments. The parameterless
            // constructor leaves it true.
            return m_bEmpty;
        }

        /// <summary>
        /// конструктор
        /// </summary>
        public DRAREREXClient()
        {
        }

        /// <summary>
        /// конструктор с инициализацией
        /// </summary>
        /// <param name="id">уникальный иденитификатор</param>
        /// <param name="name">имя клиента</param>
        public DRAREREXClient(string id, string name)
        {
            this.Create(id, name);
        }

        /// <summary>
        /// конструктор с инициализацией
        /// </summary>
        /// <param name="type">тип клиента</param>
        /// <param name="id">уникальный иденитификатор</param>
        /// <param name="name">имя клиента</param>
        public DRAREREXClient(string type, string id, string name)
        {
            this.Create(type, id, name);
        }

        /// <summary>
        /// Создание клиента
        /// </summary>
        /// <param name="id">уникальный иденитификатор</param>
        /// <param name="name">имя клиента</param>
        public virtual void Create(string id, string name)
        {
            // Reset first, so a call with a missing argument marks the client empty but keeps the
            // earlier Id and Name.
            m_bEmpty = true;
            if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(name)) return;
            m_ID = id;
            m_Name = name;
            m_bEmpty = false;
        }

        /// <summary>
        /// Создание клиента
        /// </summary>
        /// <param name="type">тип клиента</param>
        /// <param name="id">уникальный иденитификатор</param>
        /// <param name="name">имя клиента</param>
        public virtual void Create(string type, string id, string name)
        {
            m_bEmpty = true;
            // Type is stored only when all three are non-empty. The virtual two-argument Create
            // then sets Id and Name and clears the empty flag.
            if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(name) || string.IsNullOrEmpty(type)) return;
            m_Type = type;
            Create(id, name);
        }

        /// <summary>
        /// освобождение
        /// </summary>
        public virtual void Release()
        {
            // Here Release only stops the keep-alive timer through Dispose.
            Dispose();
        }

        /// <summary>
        /// отвечает за запуск таймера, посылающего heart beat сигналы
        /// </summary>
        public bool KeepAliveEnabled
        {
            get
            {
                return _timer != null;
            }
            set
            {
                if (value)
                {
                    if (_timer == null)
                    {
                        // A zero due time fires the first callback at once, then once every
                        // _period, on a thread-pool thread. Setting true while a timer already
                        // runs does nothing.
                        this._timer = new System.Threading.Timer(this.OnKeepAliveTimer, null, new System.TimeSpan(0,0,0), this._period);
                    }
                }
                else
                {
                    if (this._timer != null)
                    {
                        // Dispose does not wait for a callback already in progress, so one may
                        // still run after this.
                        this._timer.Dispose();
                        this._timer = null;
                    }
                }

            }
        }

        /// <summary>
        /// Метод для генерирования heart beat сигналов
        /// </summary>
        /// <param name="o"></param>
        public virtual void OnKeepAliveTimer(object o)
        {

        }

        /// <summary>
        /// Установка интервала heart beat сигналов
        /// </summary>
        /// <param name="timeout">новое значение интервала в секундах</param>
        public void SetPeriod(int timeout)
        {
            // The value is in seconds; 90 gives 00:01:30. It applies the next time keep-alive is
            // enabled.
            this._period = new TimeSpan(0, 0, timeout);
        }
        #endregion

        #region IDisposable Members

        public virtual void Dispose()
        {
            this.KeepAliveEnabled = false;
        }

        #endregion
    }

    /// <summary>
    /// домен модуля
    /// </summary>
    public class DRAREREXClients : IITVClientDomen, IDisposable, IEnumerable<IITVClient>
    {
        #region private servant and succor member
        /// <summary>
        /// список клиентов
        /// </summary>
        private Dictionary<string, IITVClient> m_clients = new Dictionary<string, IITVClient>();
        #endregion

        /// <summary>
        /// конструктор
        /// </summary>
        public DRAREREXClients()
        {
        }

        /// <summary>
        /// добавление клиента
        /// </summary>
        public IITVClient AddClient(string key, IITVClient client)
        {
            // If the key already exists, the client argument is ignored and the stored client is
            // returned, so callers should use the return value.
            lock (m_clients)
            {
                // ContainsClient takes the same lock again; Monitor lets the owning thread
                // re-enter.
                if (!this.ContainsClient(key))
                {
                    m_clients.Add(key, client);
                }
                return ((IITVClient)(m_clients[key]));
            }

        }

        /// <summary>
        /// добавление клиента
        /// </summary>
        public IITVClient AddClient(IITVClient client)
        {
            lock (m_clients)
            {
                // The key is client.Id. A null Id makes the Dictionary throw
                // ArgumentNullException.
                if (!this.ContainsClient(client.Id))
                {
                    m_clients.Add(client.Id, client);
                }
                return ((IITVClient)(m_clients[client.Id]));
            }
        }

        /// <summary>
        /// Получить клиента по его гуид
        /// </summary>
        /// <param name="id">гуид клиента</param>
        /// <returns>клиент</returns>
        public IITVClient GetClient(string id)
        {
            lock (m_clients)
            {
                if (this.ContainsClient(id))
                {
                    return ((IITVClient)m_clients[id]);
                }
                // An unknown id returns a new, empty client rather than null. That client is not
                // added to the registry.
                return new DRAREREXClient();
            }
        }

        /// <summary>
        /// удалить клиента по специфическому ключу
        /// </summary>
        /// <param name="id">специфический ключ</param>
        public void RemoveClient(string id)
        {
            lock (m_clients)
            {
                if (this.ContainsClient(id))
                {
                    ((IITVClient)m_clients[id]).Release();
                    // Release runs before removal, while the lock is still held.
                    this.m_clients.Remove(id);
                }
            }
        }

        /// <summary>
        /// Удалить всех
        /// </summary>
        public void RemoveAll()
        {
            lock (m_clients)
            {
                // Every client is released before the dictionary is cleared.
                foreach (KeyValuePair<string, IITVClient> pair in m_clients)
                {
                    pair.Value.Release();
                }
                m_clients.Clear();
            }
        }

        /// <summary>
        /// проверка на наличие определенного клиента пр ключу
        /// </summary>
        /// <param name="id">специфический ключ</param>
        public bool ContainsClient(string id)
        {
            lock (m_clients)
            {
                return m_clients.ContainsKey(id);
            }
        }

        /// <summary>
        /// IEnumerable 
        /// </summary>
        public IEnumerator<IITVClient> GetEnumerator()
        {
            // The cast boxes the ValueCollection enumerator struct, which implements
            // IEnumerator<IITVClient>.
            return (IEnumerator<IITVClient>)m_clients.Values.GetEnumerator();
        }

        /// <summary>
        /// IEnumerable
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)m_clients.Values.GetEnumerator();
        }
    
        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
