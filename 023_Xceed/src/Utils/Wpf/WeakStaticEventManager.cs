using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

namespace Xceed.Utils.Wpf
{
  /// <summary>
  /// Routes a static event to listeners held only through weak references, so registering never
  /// keeps a listener or its key alive. Each derived type has at most one current manager, and
  /// every protected operation throws unless it is called on that instance.
  /// </summary>
  internal abstract class WeakStaticEventManager
  {
    #region Private Static

    #region Properties

    /// <summary>
    /// One manager per derived type. Setting a manager again for a type replaces the old entry, and
    /// later calls on the old instance throw InvalidOperationException.
    /// </summary>
    static Dictionary<Type, WeakStaticEventManager> Managers
      = new Dictionary<Type, WeakStaticEventManager>();

    /// <summary>
    /// Non-null while a cleanup is queued, so repeated requests queue only one pass.
    /// </summary>
    static DispatcherOperation CleanupDispatcherOperation;

    #endregion
    #endregion

    #region Protected Abstract Methods

    protected abstract void StartListening();
    protected abstract void StopListening();

    #endregion

    #region Private Members
    /// <summary>
    /// Maps a weak reference to each key to weak references to that key's listeners. Each key is
    /// wrapped in a new WeakReference, so hashing cannot find an entry; lookups scan the keys and
    /// compare their targets instead.
    /// </summary>
    private Dictionary<WeakReference, List<WeakReference>> m_dictionary
      = new Dictionary<WeakReference, List<WeakReference>>();
    #endregion

    #region Constructor

    protected WeakStaticEventManager()
    {
    }

    #endregion

    #region Protected Methods

    #region SetCurrentManager

    protected static void SetCurrentManager(
      Type managerType,
      WeakStaticEventManager manager
    )
    {
      if( managerType == null )
        throw new ArgumentNullException( "managerType" );

      if( manager == null )
        throw new ArgumentNullException( "manager" );

      // add the manager to the list
      Managers[ managerType ] = manager;
    }

    #endregion

    #region DeliverStaticEvent

    protected void DeliverStaticEvent( object sender, EventArgs args )
    {
      if( args == null )
        throw new ArgumentNullException( "args" );

      WeakStaticEventManager manager = GetCurrentManager( this.GetType() );
      if( manager != this )
      {
        throw new InvalidOperationException(
          "An attempt was made to deliver an event using "
          + "a manager other than the current one." );
      }

      // The lock is held while listeners run. A listener that calls back into this manager on the
      // same thread re-enters the lock, and other threads wait.
      lock( this )
      {
        // find the first list of WeakReferences whose key is still alive.
        List<WeakReference> registeredList = null;
        foreach( WeakReference key in m_dictionary.Keys )
        {
          if( ( key.IsAlive ) && ( key.Target != null ) )
          {
            registeredList = m_dictionary[ key ];
            break;
          }
        }

        if( registeredList != null )
        {
          Type managerType = this.GetType();

          // deliver the event to each live listener;
          // a dead WeakReference triggers a cleanup
          foreach( WeakReference wr in registeredList.ToArray() )
          {
            if( ( wr.IsAlive ) && ( wr.Target != null ) )
            {
              var listener = ( IWeakEventListener )wr.Target;
              listener.ReceiveWeakEvent( managerType, sender, args );
            }
            else
            {
              // Dead listeners are skipped here, not removed; the queued cleanup drops them.
              ScheduleCleanup();
            }
          }
        }
        else
        {
          // With no live key nothing is delivered; the queued cleanup removes the stale entries.
          ScheduleCleanup();
        }
      }
    }

    #endregion

    #region AddListenerProtected

    protected void AddListenerProtected( object key, IWeakEventListener listener )
    {
      if( key == null )
        throw new ArgumentNullException( "source" );

      if( listener == null )
        throw new ArgumentNullException( "listener" );

      // get the current manager for listener's type
      // if the current manager is not the one we are in now
      // throw an exception, else add the entry to our collection

      WeakStaticEventManager manager
        = GetCurrentManager( this.GetType() );

      if( manager != this )
      {
        throw new InvalidOperationException(
          "An attempt was made to add a listener using "
          + "a manager other than the current one." );
      }

      lock( this )
      {
        WeakReference registeredListenerReference
          = new WeakReference( listener );

        // get the list of listeners for sender,
        // if it does not exists then create it

        bool registered = false;
        List<WeakReference> registeredList = null;

        // find the list of WeakRefences associated with the sender.
        foreach( WeakReference key2 in m_dictionary.Keys )
        {
          // Target == key compares references, so two keys that are only Equals get separate
          // lists.
          if( ( key2.IsAlive ) && ( key2.Target != null )
            && ( key2.Target == key ) )
          {
            registeredList = m_dictionary[ key2 ];
            break;
          }
        }

        if( registeredList == null )
        {
          // if we did not find a list of listeners for key
          // create them

          registeredList = new List<WeakReference>();
          // Creating a new key entry is the only path that calls StartListening below; adding to
          // an existing list never does.
          m_dictionary.Add( new WeakReference( key ), registeredList );

          // add the listener to list
          registeredList.Add( registeredListenerReference );

          // set the flag so that we start listening.
          registered = true;
        }
        else
        {
          // if we are already registered for a given
          // [listener, source] pair, do not re-add the pairing
          bool exists = true;
          // A listener already registered under this key is not added again; exists ends false
          // when a live match is found.
          foreach( WeakReference wr in registeredList )
          {
            if( ( wr.IsAlive ) && ( wr.Target != null ) )
            {
              if( wr.Target == listener )
              {
                exists = false;
                break;
              }
            }
          }

          // add the item to list
          if( exists )
            registeredList.Add( registeredListenerReference );
        } // else

        // this should ensure that we are listening for the event
        if( registered )
          this.StartListening();

        // do some cleanup.
        ScheduleCleanup();
      } // lock(this)
    } // AddListenerProtected method

    #endregion

    #region RemoveListenerProtected

    protected void RemoveListenerProtected( object key, IWeakEventListener listener )
    {
      if( key == null )
        throw new ArgumentNullException( "source" );

      if( listener == null )
        throw new ArgumentNullException( "listener" );

      // get the current manager for listener's type
      // if the current manager is not the one we are in now
      // throw an exception, else remove the entry from our collection
      WeakStaticEventManager manager = GetCurrentManager( GetType() );
      if( manager != this )
      {
        throw new InvalidOperationException(
          "An attempt was made to remove a listener using "
          + "a manager other than the current one." );
      }

      lock( this )
      {
        // get the list of listeners for sender,

        bool deregistered = false;
        List<WeakReference> registeredList = null;
        WeakReference keyToRemove = null;

        // find the list of WeakReferences associated with the sender.
        foreach( WeakReference key2 in m_dictionary.Keys )
        {
          if( ( key2.IsAlive ) && ( key2.Target != null )
            && ( key2.Target == key ) )
          {
            registeredList = m_dictionary[ key2 ];
            keyToRemove = key2;
            break;
          }
        }

        if( registeredList != null )
        {
          WeakReference listenerReferenceToRemove = null;
          foreach( WeakReference wr in registeredList )
          {
            // find the item in the list
            if( ( wr.IsAlive ) && ( wr.Target != null ) )
            {
              if( wr.Target == listener )
              {
                listenerReferenceToRemove = wr;
                break;
              }
            }
          }

          if( listenerReferenceToRemove != null )
            registeredList.Remove( listenerReferenceToRemove );

          // if it was the last listener for sender,
          // remove sender from dictionary.
          if( registeredList.Count == 0 )
          {
            // Dead references still count toward Count, so a key whose remaining listeners are all
            // dead keeps its entry until cleanup.
            m_dictionary.Remove( keyToRemove );

            // this flag ensures that we stop listening
            deregistered = true;
          }
        }

        // this will make sure that we stop listening for the event
        if( deregistered )
          this.StopListening();

        // do some cleanup
        ScheduleCleanup();
      }
    }

    #endregion // RemoveListenerProtected method

    #endregion // Protected Methods


    #region Private Methods

    /// <summary>
    /// Queues Cleanup on the calling thread's dispatcher. A failure to queue is ignored and leaves
    /// the field null, so a later call tries again.
    /// </summary>
    static void ScheduleCleanup()
    {
      lock( Managers )
      {
        if( CleanupDispatcherOperation == null )
        {
          try
          {
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            CleanupDispatcherOperation = dispatcher.BeginInvoke( new Action( Cleanup ) );
          }
          catch
          {
          }
        }
      }
    }

    /// <summary>
    /// Purges every manager, not just the caller's. Keys are collected first and removed after the
    /// scan, because a Dictionary cannot change while it is being enumerated.
    /// </summary>
    static void Cleanup()
    {
      lock( Managers )
      {
        List<WeakReference> keysToRemove = new List<WeakReference>();

        foreach( WeakStaticEventManager manager in Managers.Values )
        {
          keysToRemove.Clear();
          foreach( var kvp in manager.m_dictionary )
          {
            bool remove = false;
            if( kvp.Key.IsAlive == false )
              remove = true;

            // Walks backwards so that RemoveAt does not shift entries the loop has not reached
            // yet.
            for( int i = kvp.Value.Count - 1; i >= 0; i-- )
            {
              if( kvp.Value[ i ].IsAlive == false )
                kvp.Value.RemoveAt( i );
            }

            if( kvp.Value.Count == 0 )
              remove = true;

            // A dead key drops its whole list, even if some of its listeners are still alive.
            if( remove )
            {
              kvp.Value.Clear();
              keysToRemove.Add( kvp.Key );
            }
          }

          foreach( WeakReference wr in keysToRemove )
          {
            manager.m_dictionary.Remove( wr );
          }
        }

        // Cleared last so the next ScheduleCleanup can queue a new pass.
        CleanupDispatcherOperation = null;
      }
    }

    /// <summary>
    /// Returns null for a type with no registered manager, so the callers' identity check then
    /// throws.
    /// </summary>
    static WeakStaticEventManager GetCurrentManager( Type managerType )
    {
      WeakStaticEventManager manager = null;
      if( Managers.TryGetValue( managerType, out manager ) == false )
        return null;

      return manager;
    }

    #endregion // Private Methods
  } // WeakStaticEventManager


} // namespace Xceed.Utils.Wpf
