/*
 * Keeps a reusable queue of reference-counted objects. Pop hands out an object, growing the queue
 * when it is empty, adds one reference and reinitialises the object. Push drops a reference and
 * requeues the object only when DelReference returns true. Pop and Push share the queue under one
 * lock.
 */
using System.Collections.Generic;

/* 
 * Pooled Queue with Reference Count Object 
 */

namespace TelsaVan.ShopUserPc.Utility
{
    class KnPooledQueueWithReferenceObj<TObj> where TObj : IKnRecycleReferenceCountObj<TObj>, new()
    {
        private object _lock = new object();
        private int _capacity;
        private int _createdCount;
        private Queue<TObj> _pool;

        /* 생성자 */
        public KnPooledQueueWithReferenceObj(int capacity)
        {
            _capacity = capacity;
            _createdCount = 0;
            _pool = new Queue<TObj>(capacity);

            IncreasePool(capacity);
        }

        /* 풀을 늘림 */
        public void IncreasePool(int capacity)
        {
            // Each call builds _capacity new objects with the parameterless constructor, so the
            // constructor fills the queue once up front.
            for (int i = 0; i < _capacity; i++)
            {
                TObj tmpObj = new TObj();
                _pool.Enqueue(tmpObj);
            }

            _createdCount += capacity;
        }

        /* 풀에서 데이터 얻어옴 */
        public TObj Pop()
        {
            TObj ret = (TObj)default;

            lock (_lock)
            {
                if (_pool.Count == 0)
                {
                    IncreasePool(_capacity);
                }

                // Checked again because growth adds nothing when _capacity is zero, and then the
                // caller gets default.
                if (_pool.Count > 0)
                {
                    ret = _pool.Dequeue();

                    ret.AddReference();
                    ret.InitObj();
                }
            }

            return ret;
        }

        /* 풀에 데이터 반납 */
        public void Push(TObj obj)
        {
            // An object that still has references stays out of the queue until a later Push
            // releases its last one.
            bool bIsNoneReference = obj.DelReference();
            if (bIsNoneReference)
            {
                lock (_lock)
                {
                    _pool.Enqueue(obj);
                }
            }
        }

        public int Count { get { return _pool.Count; } }
        public int Remain { get { return _pool.Count; } }
        public int TotalCreated { get { return _createdCount; } }
    }
}
