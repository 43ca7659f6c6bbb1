using System;
using DisplayManager.Forms;

namespace DisplayManager.Entities {
	/// <summary>
	/// Описатель камеры.
	/// </summary>
	public interface ICamera : IBitmapReceiver {
		/// <summary>
		/// Гуид камеры.
		/// </summary>
		Guid Guid { get; set; }
		/// <summary>
		/// Имя камеры.
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// Идентификатор камеры.
		/// </summary>
		string Id { get; set; }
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
		/// Идентификатор камеры в виде числа.
		/// </summary>
		int GetIdAsInt();
		/// <summary>
		/// Attributes of this camera's picture request. OnBitmap compares them with an arriving
		/// frame's attributes to decide whether the frame is for the previewed camera.
		/// </summary>
		MainForm.CamPicrureAttrib GetAttrib();
		/// <summary>
		/// The last snapshot as JPEG bytes (null until one arrives).
		/// </summary>
		byte[] JpegImage { get; }
		int ReqToken { get; set; }
		event EventHandler<ImageArgs> OnSnapshot;
		/// <summary>
		/// Asks the connection for a picture of this camera.
		/// </summary>
		void GetSnapshot(IConnection connection, UpdateImageFlag flag);
		/// <summary>
		/// Raises OnSnapshot with the last snapshot.
		/// </summary>
		void Update();
		ICamera Clone();
	}
}
