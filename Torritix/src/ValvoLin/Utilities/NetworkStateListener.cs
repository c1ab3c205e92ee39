using System;
using ValvoLin.Utilities.Services;

namespace ValvoLin.Utilities
{
    public class NetworkStateChangedEventArgs:EventArgs
    {
        public NetworkStateChangedEventArgs(ReachabilityState previos, ReachabilityState current)
        {
            this.PreviosState=previos;
            this.CurrentState=current;
        }

        public ReachabilityState PreviosState { get; private set; }

        public ReachabilityState CurrentState { get; private set; }
    }

    public class NetworkStateListener:INetworkStateListener
    {        
        ReachabilityState currentState;
        ReachabilityState previosState;
        object stateLocker=new object();

        public event EventHandler<NetworkStateChangedEventArgs> OnNetworkStateChanged;

        public NetworkStateListener(ReachabilityState initialState)
        {
            lock (stateLocker)
            {
                currentState = initialState;
            }
        }
        public void NotifyNeworkStateChanged(IService sender, ReachabilityState changed)
        {
            lock (stateLocker)
            {
                // Notifies only on a real change, so repeated reports of the same state are
                // ignored.
                if(!changed.Equals(currentState))
                {
                    this.previosState = currentState;
                    currentState = changed;
                    // The handler runs while stateLocker is held, so calling back into this
                    // listener from another thread deadlocks.
                    if (OnNetworkStateChanged != null)
                        OnNetworkStateChanged(this, new NetworkStateChangedEventArgs(previosState, currentState));
                }
            }
        }        
    }
}
