using System;

namespace LCT.Common
{
    /// <summary>
    /// Remotable relay for frame events; subscribers attach to LocalBroadCastEvent and BroadCasting
    /// fans the event out to them across process boundaries.
    /// </summary>
    public class EventWrapper : MarshalByRefObject
    {
        private TransactEventHandler m_TransactEventHandler;
        public event TransactEventHandler LocalBroadCastEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Add and remove are synchronized on the instance, so concurrent subscribe and
                // unsubscribe calls cannot lose a delegate from the combined chain.
                this.m_TransactEventHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_TransactEventHandler -= value;
            }
        }
        public void BroadCasting(object sender, FreamInfoEventArgs e)
        {
            // With no subscriber there is nothing to call; an exception thrown by a handler is
            // swallowed, and the handlers after it in the chain still receive the event.
            TransactEventHandler handler = this.m_TransactEventHandler;
            if (handler == null)
            {
                return;
            }
            foreach (TransactEventHandler single in handler.GetInvocationList())
            {
                try
                {
                    single(sender, e);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Returning null gives the remoted object an infinite lease, so it is not collected while
        /// clients still hold a proxy.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            return null;
        }
    }
}
