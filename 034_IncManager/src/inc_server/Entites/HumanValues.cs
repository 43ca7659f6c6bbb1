namespace inc_server.Entites
{
    /// <summary>
    /// Text shown for an event.
    /// </summary>
    public class HumanValues
    {
        /// <summary>Имя колонки в которую можно добавить объект.</summary>
        public string Objtype { get; set; }

        /// <summary>Человекопонятное событие.</summary>
        public string Name { get; set; }

        /// <summary>Имя действия.</summary>
        public string Action { get; set; }
    }
}
