/*
 * Shared string constants, so that code building and code reading manager messages spells the
 * parameter keys and the upper-case message tokens the same way.
 */
namespace Inc_Manager
{
    public class IncManagerConst
    {
        public const string ASSIGNEE_PARAM = @"assignee";
        public const string INC_SERVER_PROCESSORS_PARAM = @"inc_server_processors";

        public const string SERIALIZEBASE64_PARAM = @"serializeBase64";

        public const string START_EVENTS = @"START_EVENTS";

        public const string EVENT = @"EVENT";

        public const string ASSIGNED = @"ASSIGNED";

        public const string AUTO_UNASSIGNED = @"AUTO_UNASSIGNED";

        public const string ESCALATED = @"ESCALATED";
        
        public const string UPDATE_EVENT_LOGIC = @"UPDATE_EVENT_LOGIC";

        public const string UPDATE_STATUS = @"UPDATE_STATUS";

        public const string SELECT = @"SELECT";

        public const string TIME_EVENT = @"TIME_EVENT";

        public const string INC_SERVER = @"INC_SERVER";

        public const string INC_MANAGER = @"INC_MANAGER";
    }
}
