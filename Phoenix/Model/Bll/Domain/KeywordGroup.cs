/*
 * A titled group of keyword strings, starting with an empty list.
 */
using System.Collections.Generic;

namespace Phoenix.Model.Bll.Domain
{
    public class KeywordGroup : TitledEntity
    {
        public KeywordGroup()
        {
            Keywords = new List<string>();
        }

        public List<string> Keywords { get; set; }
    }
}
