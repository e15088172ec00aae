/*
 * Turns DbManager's book statistics into a numbered list of CustomObject rows for printing. Each
 * dictionary entry becomes one row holding its key's title and its value as total.
 */
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;
using System.Collections.Generic;

namespace Shared.Business
{
    public static class PrintBusiness
    {
        public static List<CustomObject> GetStatBooksPrint()
        {
            var dico = DbManager.GetStatBooks();
            int cpt = 0;
            List<CustomObject> result = new List<CustomObject>();
            foreach (var item in dico)
            {
                // This increments before the row is built, so numbering starts at 1 and follows
                // the dictionary's enumeration order.
                cpt++;
                result.Add(new CustomObject
                {
                    No = cpt,
                    Title = item.Key.title,
                    TotalStrength = item.Value
                });
            }
            return result;
        }
    }
}
