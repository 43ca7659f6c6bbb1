using System.Collections.Generic;
using System.Linq;

namespace ArchPanel
{
    /// <summary>
    /// Параметры плагина из файла конфигурации, который созается специальной оснасткой
    /// </summary>
    class ArchPanelSetup
    {
        /// <summary>
        /// Наименование архивной панели, которое отображается в блоке поиска
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Координаты правого верхнего угла, высота, ширина и фиксация головного окна
        /// </summary>
        public int X { get; set; }

        public int Y { get; set; }

        public int W { get; set; }

        public int H { get; set; }

        public bool Fixed { get; set; }

        #region new configuration

        /// <summary>
        /// Архив
        /// </summary>
        public ArchInfo Arch { get; set; }
        /// <summary>
        /// Монитор
        /// </summary>
        public int Monitor { get; set; }

        #endregion

        /// <summary>
        /// Список камер. 
        /// </summary>
        public readonly List<ArchCameraInfo> ArchCameraInfo = new List<ArchCameraInfo>();
        
        #region new configuration

        /// <summary>
        /// Builds the camera list from the cameras linked to Arch, in the order of all. A saved
        /// entry with the same CameraId is reused. Otherwise a new entry gets the camera's id and
        /// name.
        /// </summary>
        public void ScheduleCameras(
			IEnumerable<CameraInfo> all, 
			IEnumerable<ArchCameraInfo> saved)
        {
            // With no Arch or no camera list, nothing is added.
            if (Arch != null && all != null)
            {
                foreach (CameraInfo item in all.Where(w => Arch.CamerasLink.ContainsKey(w.Id)))
                {
                    ArchCameraInfo info =
                        saved.Where(w => w.CameraId == item.Id).FirstOrDefault()
                        ?? new ArchCameraInfo() 
						{ CameraId = item.Id, CameraName = item.Name };
                    // The list is appended to and never cleared, so each call adds the rows again.
                    ArchCameraInfo.Add(info);
                }
            }
        }

        #endregion

    }
}
