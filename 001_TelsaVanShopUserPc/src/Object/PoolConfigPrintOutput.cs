/*
 * Declares an empty print-output settings pool with no members.
 */
using System;

namespace TelsaVan.ShopUserPc.Object
{
    public class PoolConfigPrintOutput
    {
        public PoolConfigPrintOutput()
        {
        }
    }
}
