// Stand-in for the host's business layer (BaseWrapper): the result of a server query, handed out
// object by object. The stand-in's queries run in the store, so the objects are there at once.
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>Raised with the number of objects delivered (PutData) or in all (Finish).</summary>
    public delegate void CallbackEventHandler(int count);

    /// <summary>A query's objects, taken from the front; EventPutData says more arrived, EventFinish that the query ended.</summary>
    public partial class BWCallback<T> : System.IDisposable
    {
        private readonly Queue<T> mObjects = new Queue<T>();
        private bool mFinished;
        public event CallbackEventHandler EventPutData;
        public event CallbackEventHandler EventFinish;

        public BWCallback() { }
        public BWCallback(IEnumerable<T> objects) { foreach (T o in objects) mObjects.Enqueue(o); mFinished = true; }

        public int Count() { return mObjects.Count; }
        public bool IsEmpty() { return mObjects.Count == 0; }
        public T PopFront() { return mObjects.Count == 0 ? default(T) : mObjects.Dequeue(); }
        public bool IsFinished() { return mFinished; }
        /// <summary>Stops the query.</summary>
        public void finished() { mFinished = true; }

        /// <summary>Tells the listeners what is there: the objects, then the end of the query.</summary>
        public void Deliver()
        {
            int count = mObjects.Count;
            if (count > 0) EventPutData?.Invoke(count);
            EventFinish?.Invoke(count);
        }

        /// <summary>Every object still waiting, in order.</summary>
        public List<T> PopAll() { List<T> l = new List<T>(mObjects); mObjects.Clear(); return l; }
        public void Dispose() { }
    }
}
