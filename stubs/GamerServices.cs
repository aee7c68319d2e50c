// Stand-in for the Xbox LIVE sign-in service and the Guide of XNA's GamerServices, which
// MonoGame does not have. Nobody is signed in, the Guide is never shown, the game answers as
// the unpaid trial (only a test's own call sets IsTrialMode false), and the storage selector
// picks the one storage device and calls back at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game)
        {
        }
    }

    public static class Guide
    {
        public static bool IsVisible { get { return false; } }

        public static bool IsTrialMode { get; set; } = true;

        public static IAsyncResult BeginShowStorageDeviceSelector(AsyncCallback callback, object state)
        {
            StorageSelectorResult result = new StorageSelectorResult(state, new StorageDevice());
            callback(result);
            return result;
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return ((StorageSelectorResult)result).Device;
        }

        class StorageSelectorResult : IAsyncResult
        {
            public readonly StorageDevice Device;
            readonly object state;

            public StorageSelectorResult(object state, StorageDevice device)
            {
                this.state = state;
                Device = device;
            }

            public object AsyncState { get { return state; } }
            public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }
    }

    public class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
        public string Gamertag { get; }
    }

    /// <summary>Nobody is signed in: no pad has a gamer, and the collection is empty.</summary>
    public class SignedInGamerCollection : IEnumerable<SignedInGamer>
    {
        public SignedInGamer this[PlayerIndex index]
        {
            get { return null; }
        }

        public IEnumerator<SignedInGamer> GetEnumerator()
        {
            return new List<SignedInGamer>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
