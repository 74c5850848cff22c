/*
 * Event data carrying a list of selected indexes and the index they move to. The constructor
 * stores the given list reference without copying.
 */
using System;
using System.Collections.Generic;

namespace BRILEBEX
{
    /// <summary>
    /// Sequence Change Event Arguments Class
    /// </summary>
    public class SequenceChangeEventArgs : EventArgs
    {
        public List<int> SelectedIndexList { get; set; }
        public int IndexMoveTo { get; set; }

        public SequenceChangeEventArgs(List<int> indexList, int indexMoveTo)
        {
            SelectedIndexList = indexList;
            IndexMoveTo = indexMoveTo;
        }
    }
}
