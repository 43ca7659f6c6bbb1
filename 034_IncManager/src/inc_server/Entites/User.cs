/*
 * User record with string id, Guid, and name, patronymic and surname parts.
 */
using System;

namespace inc_server.Entites
{
    public class User
    {
        public string Id { get; set; }
        public Guid Guid { get; set; }//guid пользователя
        public string Name { get; set; }
        public string Patronymic { get; set; }
        public string Surname { get; set; }
    }
}
