/*
 * Object pool that hands out reusable instances and tracks which ones are in use. The constructor
 * fills _pool with new objects; Add moves one from _pool into _list and grows the pool when it is
 * empty, and the Del methods move objects back. Objects are not reset on reuse, so a recycled
 * instance still holds the field values it had when it was deleted. Add, the Del methods and the
 * Find methods run under _lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lanlabex.Utility
{
    class KnPooledList<TObj> where TObj : new()
    {
        private int _capacity;
        private int _createdCount;

        private Queue<TObj> _pool;
        private List<TObj> _list;

        private object _lock = new object();

        public KnPooledList(int capacity)
        {
            _capacity   = capacity;
            _createdCount = 0;
            _pool       = new Queue<TObj>(capacity);
            _list       = new List<TObj>(capacity);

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

        public TObj Add()
        {
            TObj retObj = default(TObj);

            lock (_lock)
            {
                // Growing happens only when every pooled object is already handed out, so the pool
                // never shrinks and TotalCreated only rises.
                if (0 == _pool.Count) // 풀에 새로운 객체가 없으면 풀 크기를 늘림
                    IncreasePool(_capacity);

                retObj = _pool.Dequeue();
                _list.Add(retObj);
            }

            return retObj;
        }

        /// <summary>
        /// Only an object found in _list goes back to the pool, so deleting the same object twice,
        /// or one that never came from Add, returns false and does not queue a duplicate.
        /// </summary>
        public bool Del(TObj obj)
        {
            bool bRet = false;
            lock (_lock)
            {
                bRet = _list.Remove(obj);
                if (bRet)
                {
                    _pool.Enqueue(obj);
                }
            }
            
            return bRet;
        }

        public int DelAll(Predicate<TObj> matchFunc)
        {
            lock (_lock)
            {
                // FindAll returns a separate list, so _list can be changed in the loop below
                // without disturbing the enumeration.
                List<TObj> finded = _list.FindAll(matchFunc);

                foreach(TObj obj in finded)
                {
                    _pool.Enqueue(obj);
                }

                foreach(TObj obj in finded)
                {
                    _list.Remove(obj);
                }

                return finded.Count;
            }
        }

        /// <summary>
        /// Returns every in-use object to the pool; the objects stay allocated and are handed out
        /// again by later Add calls.
        /// </summary>
        public void DelAll()
        {
            lock (_lock)
            {
                foreach(TObj obj in _list)
                {
                    _pool.Enqueue(obj);
                }
                _list.Clear();
            }
        }

        public TObj Find(Predicate<TObj> matchFunc)
        {
            lock (_lock)
                return _list.Find(matchFunc);
        }

        public List<TObj> FindAll(Predicate<TObj> matchFunc)
        {
            lock (_lock)
                return _list.FindAll(matchFunc);
        }

        public List<TObj>.Enumerator GetEnumerator()
        {
            lock (_lock)
                return _list.GetEnumerator();
        }

        public int Count { get { return _list.Count; } }
        public int Remain { get { return _pool.Count; } }
        public int TotalCreated { get { return _createdCount;  } }
    }
}
