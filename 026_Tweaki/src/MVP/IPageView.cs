/*
 * View contracts: the base one shows, hides and names a page and its parent, and the generic one
 * binds the page to a typed model.
 */
namespace Tweaki.MVP
{
    public interface IPageView
    {
        void Show();
        void Hide();
        
        string Name { get; set; }
        string ParentName { get; set; }
    }

    public interface IPageView<TModel> : IPageView
        where TModel : IPageModel
    {
        void BindToModel(TModel model);
    }
}
