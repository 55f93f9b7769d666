/*
 * Supplies the fixed address from which the program's help manual is requested.
 */
using System;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>대리점매니저 사용설명서 객체</summary>
    public class ObjProgramManual
    {
        public string RequestUrl()
        {
            return "http://rest.delivery-help.example/help/pc";
        }
    }
}
