/*
 * Declares a control that raises a value-changed event with untyped arguments and can clear its
 * data.
 */
using System;

namespace TelsaVan.ShopUserPc.UserControls
{
    public delegate void ValueChangedEventHandler(object sender, object args);

    internal interface IAddressSelectControl
    {
        event ValueChangedEventHandler _eventHandlerAddressSelect;

        void ClearData();
    }
}
