/*
 * FIFO queue whose items are recycled pool objects. Create takes an idle object from _pool, calls
 * InitObj on it and enqueues it in _list; Pop dequeues the oldest entry, passes it to the caller's
 * desObj through CopyObj and returns the dequeued instance to _pool. The caller therefore keeps
 * its own object while the pooled one is reused by the next Create. Create and Pop run under
 * _lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lanlabex.Utility
{
    class KnPooledQueue<TObj> where TObj : IKnRecycleObj<TObj>, new()
    {
        private int         _capacity;
        private int         _createdCount;

        private Queue<TObj> _pool;
        private Queue<TObj> _list;

        private object      _lock = new object();

        public KnPooledQueue(int capacity)
        {
            _capacity       = capacity;
            _createdCount   = 0;
            _pool           = new Queue<TObj>(capacity);
            _list           = new Queue<TObj>(capacity);

            IncreasePool(capacity);
        }

        public void IncreasePool(int capacity)
        {
            for (int i = 0; i < _capacity; i++)
            {
                TObj obj = new TObj();
                _pool.Enqueue(obj);
            }
            _createdCount += capacity;
        }

        public TObj Create()
        {
            TObj retObj = default(TObj);

            lock (_lock)
            {
                if (0 == _pool.Count) // 풀에 새로운 객체가 없으면 풀 크기를 늘림
                    IncreasePool(_capacity);

                retObj = _pool.Dequeue();
                // InitObj runs on every hand-out, since an object taken from the pool may still
                // carry data from an earlier use.
                retObj.InitObj();
                _list.Enqueue(retObj);
            }

            return retObj;
        }

        /// <summary>
        /// desObj must already hold an instance, because CopyObj is called on it; with an empty
        /// queue it is left untouched and the method returns false.
        /// </summary>
        public bool Pop(ref TObj desObj)
        {
            lock (_lock)
            {
                if(0 < _list.Count)
                {
                    TObj retObj = _list.Dequeue();
                    desObj.CopyObj(retObj);
                    // The instance goes back to the pool only after CopyObj, so the next Create
                    // can reinitialize it without affecting what the caller received.
                    _pool.Enqueue(retObj);

                    return true;
                }
            }

            return false;
        }

        public int Count { get { return _list.Count; } }
        public int Remain { get { return _pool.Count; } }
        public int TotalCreated { get { return _createdCount; } }
    }
}
