/*
 * Device object with one method taking a local date-time value.
 */
using System;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjDevice
    {

        public void UpdateLocalDateTime(DateTime _datetime)
        {
        }

    }
}
