using System;

namespace Cam_title.Entities
{
    /// <summary>
    /// One stored block of a title's rows: a row of TITLES (PK, TITLE, ID_BLOCK, DATETIME_BEGIN,
    /// DATETIME_END, TEXT), where JsonText holds TitleRows as JSON.
    /// </summary>
    public class Receipt
    {
        public Guid Id { get; set; }
        public string TitleId { get; set; }
        public int Number { get; set; }
        public DateTime DateTimeBegin { get; set; }
        public DateTime DateTimeEnd { get; set; }
        public TitleRow[] TitleRows { get; set; }
        public string JsonText { get; set; }
    }
}
