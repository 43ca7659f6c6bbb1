/*
 * Keeps two camera tables for a WinForms panel: a schedule keyed by camera id, which
 * UpdateScheduleView replaces as a whole, and a list of state rows that a virtual-mode
 * DataGridView reads through stateViewValueNeeded. UpdateStateView builds the state rows from the
 * cameras an ArchInfo links, but only for cameras that are also in the schedule, so the schedule
 * has to be loaded first. UpdateCameraState then copies runtime values into rows that already
 * exist. The check-box handlers change CameraChecked flags, and onArchEvent and onArchSave turn
 * the checked rows and the schedule into outgoing data. Each collection is guarded by locking on
 * the collection itself, and every method that reads or changes the state rows then calls
 * SortTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;
using System.Windows.Forms;

namespace ArchPanel
{
    class ArchCamerasState
    {
        /// <summary>
        /// Holds clones made in UpdateScheduleView, not the caller's objects. It is also the lock
        /// object for all schedule access.
        /// </summary>
        private Dictionary<string, ArchCameraInfo> _archCameraInfo = new Dictionary<string, ArchCameraInfo>();
        /// <summary>
        /// Grid row indexes from DataGridView events index this list directly, so its order is the
        /// order the grid shows. It is also the lock object for the rows.
        /// </summary>
        private List<ArchCameraState> _archCameraState = new List<ArchCameraState>();

        /// <summary>
        /// Flipped by each OnTick call. Running rows show progress1 or progress2 depending on it,
        /// which gives a two-frame animation as the grid repaints.
        /// </summary>
        private bool _tickImage = false;

        public void OnTick()
        {
            _tickImage = !_tickImage;
        }

        /// <summary>
        /// Replaces the whole schedule with clones of the given entries and returns the number of
        /// distinct camera ids. A later entry with a duplicate id overwrites the earlier one, and
        /// null just empties the schedule. For example, ids A, B, A give a count of 2.
        /// </summary>
        public int UpdateScheduleView(List<ArchCameraInfo> archCameraInfo)
        {
            lock (_archCameraInfo)
            {
                _archCameraInfo.Clear();
                if (archCameraInfo != null)
                {
                    foreach (var archEntity in archCameraInfo)
                    {
                        _archCameraInfo[archEntity.CameraId] = archEntity.Clone();
                    }
                }
                return _archCameraInfo.Count;
            }
        }

        /// <summary>
        /// Removes rows whose camera is not in archInfo.CamerasLink, then adds a row for each
        /// linked camera that is scheduled and has no row yet. Existing rows keep their check state
        /// and runtime values. Returns the schedule count, not the row count.
        /// </summary>
        public int UpdateStateView(ArchInfo archInfo)
        {
            lock (_archCameraState)
            {
                // Drops rows for cameras that are no longer linked. A null archInfo drops no
                // rows.
                _archCameraState.RemoveAll(x => { return archInfo != null && !archInfo.CamerasLink.ContainsKey(x.CameraId); });
                // With an empty schedule no row is added, because a row is only created for a
                // scheduled camera.
                if (archInfo != null && _archCameraInfo.Count > 0)
                {
                    // The lock order here is rows first, then schedule.
                    lock (_archCameraInfo)
                    {
                        foreach (CameraInfo camInfo in archInfo.CamerasLink.Values)
                        {
                            ArchCameraInfo scheduled;
                            if (_archCameraInfo.TryGetValue(camInfo.Id, out scheduled))
                            {
                                var cameraState = _archCameraState.Find(x => x.CameraId.Equals(camInfo.Id));
                                if (cameraState == null)
                                {
                                    cameraState = new ArchCameraState() { CameraId = scheduled.CameraId, CameraName = scheduled.CameraName };
                                    // Inserts before the first row whose id compares at or above
                                    // the new id, or appends if there is none. For example, rows
                                    // B, D plus a new C give B, C, D. SortTable afterwards applies
                                    // RowComparer's order anyway.
                                    var index = _archCameraState.FindIndex(x => x.CameraId.CompareTo(cameraState.CameraId) >= 0);
                                    if (index >= 0)
                                    {
                                        _archCameraState.Insert(index, cameraState);
                                    }
                                    else
                                    {
                                        _archCameraState.Add(cameraState);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            SortTable();
            lock (_archCameraState)
            {
                return _archCameraInfo.Count;
            }
        }

        /// <summary>
        /// Returns a new list, but its items are the stored schedule objects themselves, so editing
        /// them changes the schedule.
        /// </summary>
        public List<ArchCameraInfo> ArchCameraInfo()
        {
            lock (_archCameraInfo)
            {
                return _archCameraInfo.Values.ToList();
            }
        }

        /// <summary>
        /// Supplies one cell value for the grid. A row index past the end of the list leaves
        /// e.Value unset. Text cells may also widen their column so the value fits.
        /// </summary>
        public void stateViewValueNeeded(DataGridView stateView, DataGridViewCellValueEventArgs e)
        {
            stateView.BeginEdit(true);
            lock (_archCameraState)
            {
                if (e.RowIndex < _archCameraState.Count)
                {
                    string needString = String.Empty;
                    var state = _archCameraState[e.RowIndex];
                    switch (stateView.Columns[e.ColumnIndex].Name)
                    {
                        case "colStateCamCheck":
                            e.Value = state.CameraChecked;
                            break;
                        case "colStateCamId":
                            e.Value = needString = state.CameraId;
                            break;
                        case "colStateCamName":
                            e.Value = needString = state.CameraName;
                            break;
                        case "colStateCamPresentDate":
                            // DateTime.MinValue marks a date that isn't set yet and shows as an
                            // empty cell.
                            e.Value = needString = (state.PresentDate != DateTime.MinValue) ? state.PresentDate.ToString() : String.Empty;
                            break;
                        case "colStateCamEndDate":
                            e.Value = needString = (state.EndDate != DateTime.MinValue) ? state.EndDate.ToString() : String.Empty;
                            break;
                        case "colStateCamRemainingDate":
                            e.Value = needString = state.Remaining;
                            break;
                        case "colStateIcon":
                            // Running rows alternate between two images according to _tickImage;
                            // idle rows show noMessages.
                            if (state.IsRunning)
                            {
                                e.Value = (_tickImage) ? Properties.Resources.progress1 : Properties.Resources.progress2;
                            }
                            else
                            {
                                e.Value = Properties.Resources.noMessages;
                            }
                            break;
                    }
                    // Only text cells set needString, so the check and icon columns never resize.
                    // The target width is the wider of header text and value, plus 10 px: a 60 px
                    // header and an 85 px value give 95. Auto-size is switched off so the assigned
                    // width sticks, and a column only grows here, never shrinks.
                    if (!String.IsNullOrEmpty(needString))
                    {
                        var headerWidth = TextRenderer.MeasureText(
                            stateView.Columns[e.ColumnIndex].HeaderText,
                            stateView.Font).Width;
                        var stringWidth = TextRenderer.MeasureText(needString, stateView.Font).Width;
                        var width = Math.Max(headerWidth, stringWidth) + 10;
                        if (stateView.Columns[e.ColumnIndex].Width < width)
                        {
                            stateView.Columns[e.ColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                            stateView.Columns[e.ColumnIndex].Width = width;
                        }
                    }
                }
            }
            SortTable();
            stateView.EndEdit();
        }

        /// <summary>
        /// Sets every row's check to the state of the header check box.
        /// </summary>
        public void stateCheckedChanged(CheckBox sender)
        {
            lock (_archCameraState)
            {
                foreach (var item in _archCameraState)
                {
                    item.CameraChecked = sender.Checked;
                }
            }
            SortTable();
        }

        /// <summary>
        /// Does the same for the schedule entries, without re-sorting.
        /// </summary>
        public void scheduleCheckAll(CheckBox sender)
        {
            lock (_archCameraInfo)
            {
                foreach (var item in _archCameraInfo.Values)
                {
                    item.CameraChecked = sender.Checked;
                }
            }
        }

        /// <summary>
        /// Appends the id of each checked row to ase.CameraIds. Ids already in the list stay, so a
        /// reused args object accumulates ids.
        /// </summary>
        public void onArchEvent(ArchEventArgs ase)
        {
            lock (_archCameraState)
            {
                foreach (var state in _archCameraState)
                {
                    if (state.CameraChecked)
                    {
                        ase.CameraIds.Add(state.CameraId);
                    }
                }
            }
            SortTable();
        }

        /// <summary>
        /// Clicking the check column toggles that row and sets the header check box to whether
        /// every row is now checked. Header clicks (negative indexes) and rows past the end of the
        /// list are ignored.
        /// </summary>
        public void stateCellClick(DataGridView stateView, CheckBox stateCheckAll, DataGridViewCellEventArgs e)
        {
            lock (_archCameraState)
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= _archCameraState.Count)
                {
                    return;
                }
                if (stateView.Columns[e.ColumnIndex].Name.Equals("colStateCamCheck"))
                {
                    _archCameraState[e.RowIndex].CameraChecked = (false == _archCameraState[e.RowIndex].CameraChecked);
                    stateCheckAll.Checked = _archCameraState.All(o => o.CameraChecked);
                }
            }
            SortTable();
        }

        /// <summary>
        /// Clears ArchSended on each entry flagged IsChanged but leaves IsChanged set. It then
        /// passes a list of all entries, changed or not, to CSU.Call while the schedule lock is
        /// still held.
        /// </summary>
        public void onArchSave(ContainingEventHandler<List<ArchCameraInfo>> OnArchSave)
        {
            lock (_archCameraInfo)
            {
                foreach (var state in _archCameraInfo.Values)
                {
                    if (state.IsChanged)
                    {
                        state.ArchSended = false;
                    }
                }
                CSU.Call(this, OnArchSave, _archCameraInfo.Values.ToList());
            }
        }

        /// <summary>
        /// Copies the dates, remaining text and running flag into the row with the same camera id.
        /// Check state and name are kept, and an unknown id is ignored.
        /// </summary>
        public void UpdateCameraState(ArchCameraState state)
        {
            lock (_archCameraState)
            {
                var row = _archCameraState.Where(o => o.CameraId.Equals(state.CameraId)).FirstOrDefault();
                if (row != null)
                {
                    row.EndDate = state.EndDate;
                    row.PresentDate = state.PresentDate;
                    row.Remaining = state.Remaining;
                    row.IsRunning = state.IsRunning;
                }
            }
            SortTable();
        }

        /// <summary>
        /// RowComparer decides the order, and because grid row indexes map straight onto list
        /// positions, this is the order the grid displays.
        /// </summary>
        public void SortTable()
        {
            lock (_archCameraState)
            {
                _archCameraState.Sort(new RowComparer());
            }
        }

    }
}
