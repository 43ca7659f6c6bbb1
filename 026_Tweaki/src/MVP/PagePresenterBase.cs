/*
 * Base for page presenters that keep a typed model and view and expose them through the
 * non-generic IPagePresenter members. Subclasses supply the Model and View storage and the Attach
 * and Detach event wiring. Model and View must be set before Bind is called.
 */
namespace Tweaki.MVP
{
    public abstract class PagePresenterBase<TModel, TView>: IPagePresenter<TModel, TView>
        where TModel: IPageModel
        where TView: IPageView<TModel>
    {
        #region Реализация IPagePresenter<TModel, TView>
        public abstract TModel Model { get; set; }
        public abstract TView View { get; set; }
        public void Bind()
        {
            // Attach runs first so the view's handlers exist before the view is bound to the
            // model.
            Attach();
            View.BindToModel(Model);
        }
        #endregion Реализация IPagePresenter<TModel, TView>
        #region Реализация IPagePresenter
        public IPageView GetBaseView() { return View; }
        public IPageModel GetBaseModel() { return Model; }
        public void ViewShow() { View.Show(); }
        public void ViewHide() { View.Hide(); }
        public void ModelLoad() { Model.Load(); }
        public void ModelSave() { Model.Save(); }
        public string ViewName { get { return View.Name; } }
        public bool ModelIsDirty { get { return Model.IsDirty; } }
        #endregion Реализация IPagePresenter
        public abstract void Attach();
        public abstract void Detach();
    }
}
