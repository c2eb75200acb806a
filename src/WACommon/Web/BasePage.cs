/*
 * Page base class that exposes the session's signed-in user.
 */
using System.Web;

namespace WACommon.Web
{
    /// <summary>页面基类</summary>
    public class BasePage : System.Web.UI.Page
    {
        /// <summary>当前用户</summary>
        public static class CurrentUser
        {
            public static bool IsAuthenticated => HttpContext.Current.Session["UserId"] != null;
            /// <summary>
            /// The cast throws when the session has no UserId, so check IsAuthenticated first.
            /// </summary>
            public static int UserId => (int)HttpContext.Current.Session["UserId"];
        }
    }
}
