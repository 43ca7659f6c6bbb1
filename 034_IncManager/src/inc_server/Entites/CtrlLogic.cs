/*
 * Describes one control element of an event's handling logic and picks the next step from it. The
 * element's parameters are stored in control_descr, a Msg of indexed keys. GetGoToByLogic compares
 * a caller's selection Msg against each logic row stored there. It returns that row's goto target
 * and macro, or the default pair when no row matches.
 */
using inc_server.Entites;
using DRAREREX.Misc;

namespace inc_server.Entites
{
    public class CtrlLogic
    {
        public string control_id { get; set; }
        public string control_type { get; set; }
        public Msg control_descr { get; set; }
        public string control_logic { get; set; }
        public bool is_start { get; set; }
        public enum E_LOCKER { locked = 0, unlocked = 1 };
        public E_LOCKER locker { get; set; }
        public enum E_EDITABLE { none_editable = 0, editable = 1 };
        public E_EDITABLE editable { get; set; }
        public bool IsEditable()
        {
            return editable == E_EDITABLE.editable;
        }
        /// <summary>
        /// Example: logic_count 2, control_count 2, selection child ids 3 and 5. Row 0 holds 3,4
        /// and fails at e=1; row 1 holds 3,5, so goto.1 and macro.1 are returned.
        /// </summary>
        public GotoTransData GetGoToByLogic(Msg ctrl_selection)
        {
            var result = new GotoTransData();
            int countLogics = control_descr.GetParamAsInt32($"logic_count");
            int countElements = control_descr.GetParamAsInt32($"control_count");
            for (int i = 0; i < countLogics; i++)
            {
                bool logicIsEqual = true;
                for (int e = 0; e < countElements; e++)
                {
                    int selection_cntrl_id = ctrl_selection.GetParamAsInt32($"child_control_id.{e}");
                    int elem_cntrl_id = control_descr.GetParamAsInt32($"logic.{i}.item{e}");
                    if (selection_cntrl_id != elem_cntrl_id)
                    {
                        logicIsEqual = false;
                        break;
                    }
                }
                // The first fully matching row wins. With control_count 0 every row matches, so
                // row 0 is taken whenever logic_count is above zero.
                if (logicIsEqual)
                {
                    result.goto_ctrl = control_descr.GetParam($"goto.{i}");
                    result.macro_id = control_descr.GetParam($"macro.{i}");
                    return result;
                }
            }
            result.goto_ctrl = control_descr.GetParam($"default_goto");
            result.macro_id = control_descr.GetParam($"default_macro");
            return result;
        }
    }

    public class GotoTransData
    {
        public string goto_ctrl { get; set; }
        public string macro_id { get; set; }
    }
}
