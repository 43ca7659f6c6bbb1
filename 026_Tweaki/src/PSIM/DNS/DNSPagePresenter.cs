using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.PSIM.DNS
{
    /// <summary>
    ///     Презентер страницы DNS
    /// </summary>
    public class DNSPagePresenter : PagePresenterBase<IDNSPageModel, IDNSPageView>
    {
        #region properties

        /// <summary>
        ///     Модель
        /// </summary>
        public override IDNSPageModel Model { get; set; }

        /// <summary>
        ///     Вид страницы
        /// </summary>
        public override IDNSPageView View { get; set; }

        #endregion

        #region Methods

        /// <summary>
        ///     Подключить вид и модель, подписаться на события вида.
        /// </summary>
        public override void Attach()
        {
            // Attach and Detach must be paired. Calling Attach twice without Detach subscribes
            // twice, so each action would run twice.
            View.ResolveAllAction += pageViewResolveAllAction;
            View.UserDeletingRowAction += pageViewUserDeletingRowAction;
        }

        /// <summary>
        ///     Отключить вид и модель, отписаться от событий сетки.
        /// </summary>
        public override void Detach()
        {
            View.ResolveAllAction -= pageViewResolveAllAction;
            View.UserDeletingRowAction -= pageViewUserDeletingRowAction;
        }

        #endregion

        #region private methods

        private void pageViewResolveAllAction(object sender, System.EventArgs e) => Model.ResolveAll();

        private void pageViewUserDeletingRowAction(object sender, ContainingEventArgs<TweakiDataSet.DNSToIPRow> e)
        {
            // The view always cancels the grid's own deletion, so answering No leaves the row in
            // place.
            if (View.AskDeleteRow())
            {
                Model.DeleteRow(e.Data);
            }
        }

        #endregion
    }
}
