// Stand-in for the host's business layer (BaseWrapper): the result of a server query, handed out
// object by object. The stand-in's queries run in the store, so the objects are there at once;
// listeners are told about them on the UI thread's next turn, as a server's answer would arrive.
using System.Collections.Generic;
using System.Threading;

namespace BaseWrapper
{
    /// <summary>Raised with the number of objects delivered (PutData) or in all (Finish).</summary>
    public delegate void CallbackEventHandler(int count);

    /// <summary>A query's objects, taken from the front; EventPutData says more arrived, EventFinish that the query ended.</summary>
    public partial class BWCallback<T> : System.IDisposable
    {
        private readonly Queue<T> mObjects = new Queue<T>();
        private bool mFinished, mScheduled;
        private CallbackEventHandler mPutData, mFinish;

        public event CallbackEventHandler EventPutData { add { mPutData += value; Schedule(); } remove { mPutData -= value; } }
        public event CallbackEventHandler EventFinish { add { mFinish += value; Schedule(); } remove { mFinish -= value; } }

        public BWCallback() { }
        public BWCallback(IEnumerable<T> objects) { foreach (T o in objects) mObjects.Enqueue(o); }

        public int Count() { return mObjects.Count; }
        public bool IsEmpty() { return mObjects.Count == 0; }
        public T PopFront() { return mObjects.Count == 0 ? default(T) : mObjects.Dequeue(); }
        public bool IsFinished() { return mFinished; }
        /// <summary>Stops the query: nothing more is delivered.</summary>
        public void finished() { mFinished = true; }

        private void Schedule()
        {
            if (mScheduled) return;
            mScheduled = true;
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null) context.Post(s => Deliver(), null); else Deliver();
        }

        /// <summary>Tells the listeners what is there: the objects, then the end of the query.</summary>
        public void Deliver()
        {
            if (mFinished) return;
            int count = mObjects.Count;
            if (count > 0 && mPutData != null) mPutData(count);
            mFinished = true;
            if (mFinish != null) mFinish(count);
        }

        /// <summary>Every object still waiting, in order.</summary>
        public List<T> PopAll() { List<T> l = new List<T>(mObjects); mObjects.Clear(); return l; }
        public void Dispose() { }
    }
}
