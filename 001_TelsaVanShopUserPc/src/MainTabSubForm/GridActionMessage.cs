/*
 * Wraps one grid command, either resetting filters or reversing, as a value fixed when the message
 * is constructed.
 */
using System;

namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    public class GridActionMessage
    {
        public enum GridAction
        {
            FilterReset,
            Reverse
        }

        public GridAction Action { get; }

        public GridActionMessage(GridAction action)
        {
            Action = action;
        }
    }
}
