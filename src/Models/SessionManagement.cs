/*
 * Typed wrapper over the current ASP.NET session. UserLogin and ListOrder cast stored values back
 * to User and List<int>, so reads return null when nothing is stored. Both need an active request
 * with session state.
 */
using System.Collections.Generic;
using System.Web;

namespace BookStore.Models
{
    public class SessionManagement
    {
        public User UserLogin
        {
            get
            {
                return (User) HttpContext.Current.Session["UserLogin"];
            }

            set
            {
                HttpContext.Current.Session["UserLogin"] = value;
            }
        }
        public List<int> ListOrder
        {
            get
            {
                // The cast throws InvalidCastException if something other than a List<int> was
                // stored under this key.
                return (List<int>) HttpContext.Current.Session["ListOrder"];
            }

            set
            {
                HttpContext.Current.Session["ListOrder"] = value;
            }
        }
    }
}
