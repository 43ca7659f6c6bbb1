/*
 * Presenter contracts that join one page model to one page view. The base one covers attach and
 * detach, binding, show and hide, load and save, and the dirty state. The generic one types the
 * model and view and requires the view to bind to that same model type.
 */
namespace Tweaki.MVP
{
    public interface IPagePresenter
    {
        void Attach();
        void Detach();
        
        void Bind();

        IPageView GetBaseView();
        IPageModel GetBaseModel();
        
        void ViewShow();
        void ViewHide();

        void ModelLoad();
        void ModelSave();
        string ViewName { get; }
        bool ModelIsDirty { get; }
    }

    public interface IPagePresenter<TModel, TView>: IPagePresenter
        where TModel : IPageModel
        where TView : IPageView<TModel>
    {
        TModel Model { get; set; }
        TView View { get; set; }
    }
}
