/*
 * Keeps the checked state of four title-bar page buttons (call, incoming calls, archive,
 * unregister), lays them out and hit-tests them, and notifies the owner through a redraw callback
 * each time a button's checked state changes. The owner calls DrowButtons on every paint, which
 * rewrites each button's text, position and width from the current ShowInterfaceElements flags, so
 * the hit tests use the layout of the last paint. Exactly one page is checked after any openPage
 * call, and while the unregister page is checked none of the other pages can be opened through the
 * CanOpen methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace SipPanel
{
    public class PageBtController
    {
        public delegate void DrawTitle();
        public enum Page { Call,InputCall,Archive,Unregister};
        private DrawTitle m_funcDrawTitle;
        /// <summary>
        /// Filled with all four pages in the constructor, so indexer lookups by Page never miss.
        /// </summary>
        private Dictionary<Page, TitleBarButton> m_titlesBt;
        private ShowInterfaceElements m_showInterfaceElements;

        public PageBtController(Font font, ShowInterfaceElements showInterfaceElements, DrawTitle funcDrawTitle)
        {
            m_showInterfaceElements = showInterfaceElements;
            m_funcDrawTitle = funcDrawTitle;
            initTitleButtons(font);
        }
        private void initTitleButtons(Font font)
        {
            m_titlesBt = new Dictionary<Page, TitleBarButton>();
            // Unregister starts checked, so every CanOpen call returns false until OpenCallPage,
            // OpenUnregisterPage or the isUnregisterPage setter changes it; its title is still
            // null because unregisterPageName cannot be set before construction.
            initTitleButton(Page.Unregister, m_unregisterPageName, true,font);
            initTitleButton(Page.Call, StringResource.CALL, false, font);
            initTitleButton(Page.InputCall, StringResource.INCOMING_CALLS, false, font);
            initTitleButton(Page.Archive, StringResource.ARCHIVE, false, font);
        }
        private void initTitleButton(Page page, string name, bool check,Font font)
        {
            TitleBarButton bt = new TitleBarButton();
            bt.Text = name;
            bt.FontBt = font;
            bt.CheckedBt = check;
            m_titlesBt.Add(page, bt);
        }
        /// <summary>
        /// Call is placed at x 0 regardless of clipRect.Left, incoming calls and archive follow it,
        /// and unregister is right-aligned. A hidden button takes zero width, so the next one moves
        /// left: with width 100, left 0 and the archive hidden, call covers 0 to 100, incoming 100
        /// to 200, and the archive is zero wide at 200.
        /// </summary>
        public void DrowButtons(int buttonWidth, Graphics gr, Rectangle clipRect){

            bool showButton = m_showInterfaceElements.showTitleBar;
            int x = 0;
            int summWidth = drowButton(m_titlesBt[Page.Call], buttonWidth, x, StringResource.CALL, showButton, gr, clipRect);

            showButton = m_showInterfaceElements.showTitleBar;
            x = clipRect.Left + summWidth;
            summWidth += drowButton(m_titlesBt[Page.InputCall], buttonWidth, x,
                StringResource.INCOMING_CALLS, m_showInterfaceElements.showTitleBar, gr, clipRect);

            showButton = m_showInterfaceElements.showTitleBar && m_showInterfaceElements.showArchive;
            x = clipRect.Left + summWidth;
            summWidth += drowButton(m_titlesBt[Page.Archive], buttonWidth, x, StringResource.ARCHIVE, showButton, gr, clipRect);

            showButton = m_showInterfaceElements.showTitleBar;
            x = clipRect.Right - buttonWidth;
            summWidth += drowButton(m_titlesBt[Page.Unregister], buttonWidth, x, m_unregisterPageName, showButton, gr, clipRect);
        }

        /// <summary>
        /// A hidden button is still drawn, but with empty text and zero width; returns the width it
        /// used so the caller can place the next button.
        /// </summary>
        private int drowButton(TitleBarButton button,int btWidth,int btPos,
            string btName,bool btShow,Graphics gr,Rectangle clipRect){

            int retWidth = 0;

            if (button != null)
            {
                int width = btWidth;
                button.Text = btName;

                if (!btShow)
                {
                    button.Text = String.Empty;
                    width = 0;
                }
                button.WindowRect = new Rectangle(btPos,
                    clipRect.Top, width, clipRect.Height);
                button.DrawButton(gr);
                retWidth +=width;
            }
            return retWidth;
        } 

        /// <summary>
        /// Hidden buttons have zero-width rectangles, which Rectangle.Contains never matches, so
        /// they cannot be clicked.
        /// </summary>
        public bool IsClickButtonCall(int x,int y){
            return isClickButton(m_titlesBt[Page.Call], x, y);
        }
        public bool IsClickButtonInputCall(int x, int y){
            return isClickButton(m_titlesBt[Page.InputCall], x, y);
        }
        public bool IsClickButtonArchive(int x, int y){
            return isClickButton(m_titlesBt[Page.Archive], x, y);
        }
        public bool IsClickButtonUnregister(int x, int y){
            return isClickButton(m_titlesBt[Page.Unregister], x, y);
        }
        private bool isClickButton(TitleBarButton button, int x, int y)
        {
            if (button != null)
            {
                if (button.WindowRect.Contains(new Point(x, y)))
                {
                    return true;
                }
            }
            return false;
        }
        //call pages

        public bool CanOpenCallPage(bool set)
        {
            return canOpenPageAndOpen(Page.Call,set);
        }
        public bool CanOpenInputCallPage(bool set)
        {
            return  canOpenPageAndOpen(Page.InputCall,set);
        }
        public bool CanOpenArchivePage(bool set)
        {
            return  canOpenPageAndOpen(Page.Archive,set);
        }
        private bool canOpenPageAndOpen(Page page,bool set)
        {
            if (canOpenPage(m_titlesBt[page]))
            {
                if (set)
                {
                    openPage(page);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Refuses a page that is already checked, and refuses every page while unregister is
        /// checked.
        /// </summary>
        private bool canOpenPage(TitleBarButton page)
        {

            TitleBarButton unregisterPage = m_titlesBt[Page.Unregister];
            if (page != null && !page.CheckedBt && unregisterPage != null && !unregisterPage.CheckedBt)
            {
                return true;
            }
            return false; 
        }
        /// <summary>
        /// Checks only the given page and unchecks the rest; setPage calls drawTitle for each, so
        /// the callback fires four times per switch.
        /// </summary>
        private void openPage(Page page){
            foreach( KeyValuePair<Page,TitleBarButton> pair in m_titlesBt)
            {
                setPage(pair.Value, pair.Key == page);
            }
        }
        public void OpenUnregisterPage()
        {
            openPage(Page.Unregister);
        }
        public void OpenCallPage()
        {
            openPage(Page.Call);
        }
        private void drawTitle()
        {
            if (m_funcDrawTitle != null)
            {
                m_funcDrawTitle();
            }
        }
        public bool isCallPage
        {
            get
            {
                return isPage(m_titlesBt[Page.Call]);
            }
        }
        public bool isInputCallPage
        {
            get
            {
                return isPage(m_titlesBt[Page.InputCall]);
            }
        }
        public bool isArchivePage
        {
            get
            {
                return isPage(m_titlesBt[Page.Archive]);
            }
        }
        public bool isUnregisterPage
        {
            get
            {
                return isPage(m_titlesBt[Page.Unregister]);
            }
            // Changes only the unregister button, so setting true leaves the current page checked
            // as well, and setting false can leave no page checked.
            set
            {
                setPage(m_titlesBt[Page.Unregister],value);
                
            }
        }
        private bool isPage(TitleBarButton page)
        {
            return page != null && page.CheckedBt;
        }
        private void setPage(TitleBarButton page, bool value)
        {
            if (page != null)
            {
                page.CheckedBt = value;
                drawTitle();
            }
        }
        /// <summary>
        /// Read on every DrowButtons as the unregister button text; the setter asks for a redraw so
        /// the new title shows.
        /// </summary>
        string m_unregisterPageName;
        public string unregisterPageName
        {
            set
            {
                m_unregisterPageName = value;
                drawTitle();
            }
        }
    }
    /// <summary>
    /// Display flags that all start true. PageBtController reads showTitleBar and showArchive on
    /// every DrowButtons, so a change takes effect at the next paint; showCallPanel and
    /// showButtonsManageCall are not read by PageBtController.
    /// </summary>
    public class ShowInterfaceElements
    {
        
        public ShowInterfaceElements(){
            m_showCallPanel = true;
            m_showTitleBar = true;
            m_showArchive = true;
            m_showButtonsManageCall = true;
        }
        bool m_showCallPanel;
        public bool showCallPanel
        {
            get
            {
                return m_showCallPanel;
            }
            set
            {
                m_showCallPanel = value;
            }
        }
        bool m_showTitleBar;
        public bool showTitleBar
        {
            get
            {
                return m_showTitleBar;
            }
            set
            {
                m_showTitleBar = value;
            }
        }
        bool m_showArchive;
        public bool showArchive
        {
            get
            {
                return m_showArchive;
            }
            set
            {
                m_showArchive = value;
            }
        }
        bool m_showButtonsManageCall;
        public bool showButtonsManageCall
        {
            get
            {
                return m_showButtonsManageCall;
            }
            set
            {
                m_showButtonsManageCall = value;
            }
        }
    }
}
