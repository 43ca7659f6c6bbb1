using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using DRAREREX.Messages;
using DRAREREX.Misc;

namespace NorviVio.Clients.Interface
{
    //! Интерфейс клиента DRAREREX
    public interface IITVClient
    {
        //! Флаг, указывающий что данные не приняты и объект абстрактен
        bool IsEmpty();
        //! Создание клиента по типу, идентификатору и имени
        void Create(string type, string id, string name);
        //! Создание клиента по идентификатору и имени. Тип, назначенный клиенту в интерфейсе IITVClientDomen, устанавливается в него по вызову метода AddClient.
        void Create(string id, string name);
        //! Уничтожение клиента
        void Release();
        //! Идентификатор. Присваивается клиенту в IITVClientDomen, по вызову AddClient.
        string Id { get; set; }
        //! Тип. Присваивается клиенту в IITVClientDomen, по вызову AddClient. Для различных экземпляров DRAREREXClientDomen могут быть разные типы.
        string Type { get; set; }
        //! Имя. Присваивается клиенту в IITVClientDomen, по вызову AddClient.
        string Name { get; set; }
    }

    //! Интерфейс домена DRAREREX-клиентов
    public interface IITVClientDomen
    {
        //! Добавление клиента в домен; возвращает ссылку на добавленный объект
        IITVClient AddClient(string key, IITVClient client);
        //! Добавление клиента в домен; возвращает ссылку на добавленный объект
        IITVClient AddClient(IITVClient client);
        //! Поиск клиента в домене по идентификатору
        IITVClient GetClient(string id);
        //! Удаление клиента из домена по идентификатору
        void RemoveClient(string id);
        //! Удаление всех клиентов из домена
        void RemoveAll();
        //! Проверка наличия клиента в домене по идентификатору
        bool ContainsClient(string id);
    }
}
