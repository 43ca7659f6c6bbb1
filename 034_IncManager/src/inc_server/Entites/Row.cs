using System;
using ProtoBuf;

namespace inc_server.Entites
{
    /// <summary>
    /// Only Pk and Timestamp are protobuf members. Every other member is left out of protobuf-net
    /// serialization.
    /// </summary>
    [ProtoContract]
    public class Row
    {
        [ProtoMember(1)]
        public Guid Pk; // id события.

        public string IncServerId { get; set; }
        public IncServerProcessor IncServerProcessor { get; set; }
        public Guid EventGuid { get; set; }//guid события
        public User Assignee { get; set; }// Исполнитель
        public Status Status { get; set; }// Статус события
        public Resolution Resolution { get; set; } // Резолюция.
        public EventPriority EventPriority { get; set; }//Приоритет события
        public int MaxTime { get; set; }//Максимальное время устарения события
        public Camera[] LinkedCameras { get; set; }// Привязанные камеры.

        [ProtoMember(2)]
        public DateTime Timestamp { get; set; }// Таймстамп создания события
        public HumanValues HumanValues { get; set; }// Надпись в событии ("Server1-HQ")
        public Region Region { get; set; }// Id региона и имя региона
        public HostInfo HostInfo { get; set; }// ID Хост-источника и имя хоста
        public bool Escalated { get; set; } // Эскалированно ли.
        public DateTime? EscalatedTimestamp { get; set; } // Время эскалации события.

        /// <summary>
        /// Base64 of the UTF-8 text of a message, in the same form MsgsToBase64StringArray
        /// produces.
        /// </summary>
        public string SourceMsgBase64 { get; set; }
        public string CtrlLogicBase64 { get; set; }
        public int ColumnsCount { get; set; }//Количество не эскалированных столбцов.
        public string[] Columns { get; set; }//Короткие параметры.

        public string[] WorksBase64 { get; set; }

        public IncServer IncServer { get; set; }
    }
}
