using System;

namespace DisplayManager.Entities {
	/// <summary>
	/// Описатель камеры.
	/// </summary>
	public interface ICamera : ICloneable {
		/// <summary>
		/// Гуид камеры.
		/// </summary>
		Guid Guid { get; }
		/// <summary>
		/// Имя камеры.
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// Идентификатор камеры.
		/// </summary>
		string Id { get; }
		/// <summary>
		/// Гуид родителя (монитора).
		/// </summary>
		string ParentId { get; set; }
		/// <summary>
		/// IP-Адрес камеры.
		/// </summary>
		string IpAddress { get; set; }
		/// <summary>
		/// Имя slave-а транслирующего изображение.
		/// </summary>
		string DisplaySlave { get; set; }
		/// <summary>
		/// Имя slave-а в котором находится камера.
		/// </summary>
		string ParentSlave { get; set; }
		/// <summary>
		/// Таймштамп камеры.
		/// </summary>
		long Timestamp { get; }
		/// <summary>
		/// Проверка обновлений камеры.
		/// </summary>
		bool IsUpdated { get; }
		/// <summary>
		/// Признак был ли найден gui объект.
		/// </summary>
		bool GuiFound { get; }
		/// <summary>
		/// Получение ключа для flattenTree 
		/// </summary>
		/// <returns></returns>
		string GetunKeyStr();
		/// <summary>
		/// Идентификатор камеры в виде числа.
		/// </summary>
		int GetIdAsInt();
		/// <summary>
		/// Attributes of this camera's picture request. OnBitmap compares them with an arriving
		/// frame's attributes to decide whether the frame is for the previewed camera.
		/// </summary>
		MainForm.CamPicrureAttrib GetAttrib();
	}
}
