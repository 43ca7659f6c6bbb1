/*
 * A WPF CheckBox extended with a Number and a list of states, where each CheckListItemState pairs
 * one time with one checked value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace OperatorProtocol
{
    public class CheckListItemState 
    {
        public DateTime time { get; set; }
        public bool check_state { get; set; }
    }
    
    public class CheckListItem : CheckBox
    {
        public int Number { get; set; }

        public List<CheckListItemState> states = new List<CheckListItemState>();
        
    }
}
