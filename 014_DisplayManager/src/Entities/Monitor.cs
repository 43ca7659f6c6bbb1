using System;
using System.Linq;

namespace DisplayManager.Entities {
	/// <summary>
	/// Описатель монитора.
	/// </summary>
	public class Monitor : ICloneable {
		#region Properties
		/// <summary>
		/// Гуид монитора.
		/// </summary>
		public Guid Guid { get; set; }
		/// <summary>
		/// Имя монитора.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// номер монитора
		/// </summary>
		public int  MonitorId { get; set; }
		/// <summary>
		/// Идентификатор монитора.
		/// </summary>
		public string Id => Guid.ToString();
		/// <summary>
		/// Гуид родителя (дисплей).
		/// </summary>
		public string ParentId { get; set; }
		/// <summary>
		/// X координата монитора.
		/// </summary>
		public int X { get; set; }
		/// <summary>
		/// Y координата монитора.
		/// </summary>
		public int Y { get; set; }
		/// <summary>
		/// Ширина монитора.
		/// </summary>
		public int W { get; set; }
		/// <summary>
		/// Высота монитора.
		/// </summary>
		public int H { get; set; }

		/// <summary>
		/// Имя slave-а (кликера).
		/// </summary>
		public string ParentSlave { get; set; }
		/// <summary>
		/// Список камер которые относятся к данному монитору.
		/// </summary>
		public ICamera[] Cameras { get; set; }

		/// <summary>
		/// Layout 
		/// </summary>
		public Layout.Setting[] LayoutSettings { get; set; }
		#endregion		
		#region Methods
		/// <summary>
		/// Идентификатор монитора в строковом виде.
		/// </summary>
		/// <returns>Идентификатор.</returns>
		public override string ToString() {
			// The combos display monitors by this, and the monitor combo restores its selection by
			// it after a refresh.
			return Name;
		}

		/// <summary>
		/// Проверяет, есть ли у монитора layout с указанным именем.
		/// </summary>
		/// <param name="name">Имя layout.</param>
		/// <returns>Результат проверки.</returns>
		public bool HasLayoutWithName(string name) {
			// Exact, case-sensitive comparison; false when LayoutSettings is null.
			return LayoutSettings != null && LayoutSettings.Any(o => o.Name == name);
		}

		/// <summary>
		/// Создаёт копию монитора.
		/// </summary>
		/// <returns>Копия.</returns>
		public object Clone() {
			// Builds new arrays filled with each element's Clone. Throws when Cameras or
			// LayoutSettings is null.
			ICamera[] camerasClone = new ICamera[Cameras.Length];
			for (int i = 0; i < Cameras.Length; i++) {
				camerasClone[i] = Cameras[i].Clone();
			}

			Layout.Setting[] layouts = new Layout.Setting[LayoutSettings.Length];
			for (int i = 0; i < LayoutSettings.Length; i++) {
				layouts[i] = LayoutSettings[i].Clone();
			}

			return new Monitor { 
				Guid = this.Guid, 
				Name = this.Name,
				MonitorId=this.MonitorId,
				ParentId = this.ParentId,
				X = this.X,
				Y = this.Y,
				W = this.W,
				H = this.H,
				ParentSlave = this.ParentSlave,
				Cameras = camerasClone,
				LayoutSettings = layouts
			};
		}

		/// <summary>
		/// Сравнивает два экземпляра объекта.
		/// </summary>
		/// <param name="obj">Объект для сравнения.</param>
		/// <returns>Результат сравнения.</returns>		
		public override bool Equals(object obj) {
			if (obj == null) { return false; }
			if (ReferenceEquals(this, obj)) { return true; }
			if (GetType() != obj.GetType()) { return false; }

			Monitor other = obj as Monitor;
			return Equals(other);
		}

		public bool Equals(Monitor other) {
			if (other == null) { return false; }
			if (ReferenceEquals(this, other)) { return true; }
			if (GetType() != other.GetType()) { return false; }

			// Cameras are compared in order, on Guid, Name, ParentId, IpAddress and DisplaySlave
			// only. The same cameras in another order are unequal.
			if (this.Cameras != null) {
				if (other.Cameras != null && this.Cameras.Length == other.Cameras.Length) {
					for (int f = 0; f < other.Cameras.Length; f++) {
						if ((this.Cameras[f].Guid != other.Cameras[f].Guid) ||
						   (this.Cameras[f].Name != other.Cameras[f].Name) ||
						   (this.Cameras[f].ParentId != other.Cameras[f].ParentId) ||
						   (this.Cameras[f].IpAddress != other.Cameras[f].IpAddress) ||
						   (this.Cameras[f].DisplaySlave != other.Cameras[f].DisplaySlave)) { return false; }
					}
				} else { return false; }
			} else { if (other.Cameras != null) { return false; } }

			// Layouts are compared in order with Layout.Setting.Equals, so reordering layouts
			// counts as a change.
			if (this.LayoutSettings != null) {
				if (other.LayoutSettings != null && this.LayoutSettings.Length == other.LayoutSettings.Length) {
					for (int f = 0; f < this.LayoutSettings.Length; f++) {
						if (this.LayoutSettings[f].Equals(other.LayoutSettings[f]) == false) { return false; }
					}
				} else { return false; }
			} else { if (other.LayoutSettings != null) { return false; } }

			// The arrays were checked above; only the scalar fields remain.
			return this.Guid == other.Guid &&
				this.Name == other.Name &&
				this.MonitorId == other.MonitorId &&
				this.ParentId == other.ParentId &&
				this.X == other.X &&
				this.Y == other.Y &&
				this.W == other.W &&
				this.H == other.H &&
				this.ParentSlave == other.ParentSlave;
		}

		#endregion

	}
}
