/*
 * Plain data holder for one person's rights: person_id plus one flag per action, with no logic of
 * its own. Every flag defaults to false.
 */
namespace Inc_Manager
{
    public class UserRightDTO
    {
        public string person_id { get; set; }
        public bool work_right { get; set; }
        public bool close_right { get; set; }
        public bool suspend_right { get; set; }
        public bool observe_right { get; set; }
        public bool assign_right { get; set; }
        public bool escalate_right { get; set; }
        public bool work_escalated_right { get; set; }
        public bool filter_right { get; set; }
        public bool autounassign_right { get; set; }
    }
}
