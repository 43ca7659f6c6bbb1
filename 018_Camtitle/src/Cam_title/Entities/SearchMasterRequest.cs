/*
 * Holds the parameters of a title search; ElasticsearchApi.Request reads the title id, date range,
 * query text and criterion from it.
 */
using System;

namespace Cam_title.Entities
{
    public class SearchMasterRequest
    {
        public Guid Id { get; set; }

        public string TitleId;
        public string DateTimeFrom { get; set; }
        public string DateTimeTo { get; set; }
        public string QueryString { get; set; }
        public Critera Critera { get; set; }
        public int Top { get; set; }
        public bool Detail { get; set; }
    }
}
