namespace Tweaki.PSIM.Photo
{
	/// <summary>
	/// Описывает особенности и характер соединения данных модели с интерфейсом представления страницы DNS PhotoProcessing системы Tweaki.
	/// Является посредником между моделью и его представлением.
	/// </summary>
	public class PhotoPagePresenter : MVP.PagePresenterBase<IPhotoPageModel, IPhotoPageView>
	{
		#region public properties
		/// <summary>
		/// Модель данных.
		/// </summary>
		public override IPhotoPageModel Model { get; set; }
		
		/// <summary>
		/// Представление страницы Tweaki.
		/// </summary>
		public override IPhotoPageView View { get; set; }
		
		#endregion
		
		#region public methods
		
		/// <summary>
		/// Привязывает презентер к модели данных и представлению.
		/// </summary>
		public override void Attach()
		{
		}
		
		/// <summary>
		/// Отвязывает презентер от модели данных и представления.
		/// </summary>
		public override void Detach()
		{
		}

		#endregion //#region public methods
	}
}
