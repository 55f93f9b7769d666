/*
 * Holds a route search outcome: a success flag, a message, a distance and a duration. InitObj
 * resets these to false, empty and zero, and the constructor calls it.
 */
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Model
{
    public class ObjWebMapSearchDirectionRouteResult
    {
        public bool _isSuccess;
        public string _resultMessage;
        public int _distance;
        public int _duration;

        public ObjWebMapSearchDirectionRouteResult( )
        {
            InitObj();
        }

        public void InitObj()
        {
            _isSuccess = false;
            _resultMessage = "";
            _distance = 0;
            _duration = 0;
        }
    }
}
