// Google Play Games plugin (GooglePlayGames: PlayGamesPlatform, client configuration, saved games): a plain
// stand-in, no sign-in service is rebuilt. The Social calls are answered by the UnityEngine.Social stand-in.
using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        PlayGamesClientConfiguration() { }

        public class Builder
        {
            public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration(); }
        }
    }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success, AuthenticationError }

    public interface ISavedGameMetadata { }

    public interface ISavedGameClient
    {
        void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
    }

    public class SavedGameMetadataUpdate
    {
        internal string description;
        internal TimeSpan playedTime;

        SavedGameMetadataUpdate() { }

        public class Builder
        {
            string description;
            TimeSpan playedTime;

            public Builder WithUpdatedDescription(string description) { this.description = description; return this; }
            public Builder WithUpdatedPlayedTime(TimeSpan playedTime) { this.playedTime = playedTime; return this; }
            public SavedGameMetadataUpdate Build() { return new SavedGameMetadataUpdate { description = description, playedTime = playedTime }; }
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        static PlayGamesPlatform instance;
        readonly SavedGameClient savedGame = new SavedGameClient();

        PlayGamesPlatform() { }

        public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }
        public ISavedGameClient SavedGame { get { return savedGame; } }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            // The configuration is ignored here, where the plugin builds its client from it, and
            // any earlier instance is replaced.
            instance = new PlayGamesPlatform();
            Console.WriteLine("[PlayGames] initialize");
        }

        public static PlayGamesPlatform Activate()
        {
            // Unlike the plugin, this does not set Social.Active to the platform.
            Console.WriteLine("[PlayGames] activate");
            return Instance;
        }

        // A commit succeeds once signed in; the data is not kept.
        sealed class SavedGameClient : ISavedGameClient
        {
            public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData,
                Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
            {
                bool signedIn = UnityEngine.Social.localUser.authenticated;
                SavedGameRequestStatus status = signedIn ? SavedGameRequestStatus.Success : SavedGameRequestStatus.AuthenticationError;
                int bytes = updatedBinaryData == null ? 0 : updatedBinaryData.Length;
                Console.WriteLine("[PlayGames] commit saved game (" + bytes + " bytes, " + updateForMetadata.description + "): " + status);
                if (callback != null) callback(status, metadata);
            }
        }
    }
}
