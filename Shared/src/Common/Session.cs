/*
 * Two public static fields, a User and a Windows Forms Form, shared across the whole process; both
 * start as null.
 */
using Shared.DataAccess.Entity;
using System.Windows.Forms;

namespace Shared.Common
{
    public static  class Session
    {
        public static User ConnectedUser;
        public static Form MainForm;
    }
}
