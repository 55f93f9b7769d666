/*
 * Keeps a fixed-size array of order-input connection settings and applies whole-array operations
 * to it: loading and saving each entry against the device, deep copying, checking for repeated
 * port numbers among entries in use and counting entries in use. The array length is set once in
 * the constructor and every loop runs over all of it. IS_CHANGE is a flag that this class stores
 * but never sets itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Object
{
    public class PoolConfigOrderInput
    {
        #region Property

        /// <summary>
        /// Filled by the constructor with one new object per slot, so the loops here assume no null
        /// entries.
        /// </summary>
        public ObjConfigOrderInput[] list;

        private bool _IS_CHANGE;
        /// <summary>
        /// Plain flag with no side effects; other code decides when to set and clear it.
        /// </summary>
        public bool IS_CHANGE
        {
            get { return this._IS_CHANGE; }
            set { this._IS_CHANGE = value; }
        }

        /// <summary>
        /// Length of the array, or 0 when the array is null.
        /// </summary>
        public int COUNT
        {
            get { return this.list != null ? this.list.Length : 0; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates _count settings objects up front; a count of 0 gives an empty array, so every
        /// loop below does nothing.
        /// </summary>
        public PoolConfigOrderInput(int _count)
        {
            this.list = new ObjConfigOrderInput[_count];
            for (int i = 0; i < _count; i++)
            {
                this.list[i] = new ObjConfigOrderInput();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Returns the entry at _index, or null for indexes at or beyond the end.
        /// </summary>
        public ObjConfigOrderInput GetObject(int _index)
        {
            if (_index < this.list.Length)
            {
                return this.list[_index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each entry loads the settings for its own slot index, so entry order must match device
        /// slot order.
        /// </summary>
        public void LoadObjectAll()
        {
            for (int i = 0; i < this.list.Length; i++)
            {
                this.list[i].LoadFromDevice(i);
            }
        }
        /// <summary>
        /// Each entry saves itself; no index is passed here.
        /// </summary>
        public void SaveObjectAll()
        {
            for (int i = 0; i < this.list.Length; i++)
            {
                this.list[i].SaveToDevice();
            }
        }
        public bool IsVailedDataForConnect()
        {
            return true;
        }
        public bool IsVailedDataForMonitor()
        {
            return true;
        }

        /// <summary>
        /// Replaces the caller's reference with a new pool of the same length holding separate
        /// objects copied through SetObj.
        /// </summary>
        public void CopyTo(ref PoolConfigOrderInput _des)
        {
            _des = new PoolConfigOrderInput(this.list.Length);
            for (int i = 0; i < this.list.Length; i++)
            {
                ObjConfigOrderInput src_obj = this.list[i];
                // A null source slot keeps the fresh object the constructor put in the new pool.
                if (null != src_obj)
                    {
                        _des.list[i] = new ObjConfigOrderInput();
                        _des.list[i].SetObj(src_obj);
                    }
            }
        }

        /// <summary>
        /// Collects the input and listen port of every entry with IS_USE_CONNECT set and returns
        /// false as soon as any two collected values are equal, true otherwise.
        /// </summary>
        public bool IsHaveRepeatConnectPortNum()
        {
            List<string> portList = new List<string>();
            for (int i = 0; i < this.list.Length; i++)
            {
                if (list[i].IS_USE_CONNECT)
                {
                    portList.Add(list[i].input_port_num);
                    portList.Add(list[i].listen_port_num);

                }
            }

            // Every pair is compared, including an entry's own input and listen port; for example
            // input "9100" and listen "9100" on one entry give false.
            for (int i = 0; i < portList.Count; i++)
            {
                for (int j = 0; j < portList.Count; j++)
                {
                    if (i !=  j)
                    {
                        if (portList.ElementAt(i).Equals(portList.ElementAt(j)))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
         }

        /// <summary>
        /// Counts entries in use; version 2 counts IS_USE_MONITOR and any other version counts
        /// IS_USE_CONNECT.
        /// </summary>
        public int GetUseCount(int _parsing_version)
        {
            int ret = 0;
            for (int i = 0; i < this.list.Length; i++)
            {
                // For example, with three entries of which two are monitored and one connected,
                // version 2 returns 2 and version 1 returns 1.
                if (2 == _parsing_version)
                {
                    if (this.list[i].IS_USE_MONITOR)
                    {
                        ret += 1;
                    }
                }
                else
                {
                    if (this.list[i].IS_USE_CONNECT)
                    {
                        ret += 1;
                     }
                }
            }
            return ret;
        }
        #endregion
    }
}
