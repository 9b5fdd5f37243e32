/*
 * Drives the client library once through each operation, given one command-line argument: the
 * avatar file path. It prints the ring tone status and the items in each list. Settings calls come
 * first. Then each collection has one object added, listed and removed. Then a single voicemail
 * runs through playback, recording, transfer, marking and deletion. Last, a plugin event and a
 * plugin menu item are each deleted.
 */
using System;
using CYVOTRA4COMLib;

// Runs each job once against the client (here the stand-in in stubs/) and prints what comes back.
class Program {

    // The client's own objects are asked for by the Guid of their interface.
    static T FromClient<T>() => (T)Activator.CreateInstance(Type.GetTypeFromCLSID(typeof(T).GUID));

    static int Main(string[] args) {
        // With no argument or several, it prints usage and returns 1 before any client object is
        // created.
        if (args.Length != 1) {
            Console.WriteLine("usage: Example AVATAR_FILE (loaded as the avatar, then saved as AVATAR_FILE.saved)");
            return 1;
        }
        var settings = new SettingsClass();
        settings.set_RingToneStatus("1", true);
        Console.WriteLine("ring tone status of Id 1: " + settings.get_RingToneStatus());
        settings.set_RingTone("1", "bells");
        settings.LoadAvatarFromFile(args[0]);
        // The copy is written beside the input with ".saved" appended, so "a.png" becomes
        // "a.png.saved".
        settings.SaveAvatarToFile(args[0] + ".saved");
        settings.ResetIdleTimer();
        var participants = new ParticipantCollectionClass();
        participants.Add(FromClient<Participant>());
        foreach (object item in participants) Console.WriteLine("participant: " + item);
        // Positions count from 1, so this removes the one participant just added. Position 0 or
        // one past the end would throw ArgumentException.
        participants.Remove(1);
        var targets = FromClient<ISmsTargetCollection>();
        targets.Add(FromClient<SmsTarget>());
        foreach (object item in targets) Console.WriteLine("SMS target: " + item);
        targets.RemoveAll();
        var users = FromClient<IUserCollection>();
        users.Add(FromClient<User>());
        foreach (object item in users) Console.WriteLine("user: " + item);
        users.Remove(1);
        var voicemails = FromClient<IVoicemailCollection>();
        var voicemail = FromClient<Voicemail>();
        voicemails.Add(voicemail);
        foreach (object item in voicemails) Console.WriteLine("voicemail: " + item);
        voicemails.RemoveAll();
        voicemail.Open();
        voicemail.StartPlayback();
        voicemail.StopPlayback();
        // This second StopPlayback ends the in-call playback. A further stop with nothing playing
        // throws COMException.
        voicemail.StartPlaybackInCall();
        voicemail.StopPlayback();
        voicemail.StartRecording();
        voicemail.StopRecording();
        voicemail.Upload();
        voicemail.Download();
        voicemail.SetUnplayed();
        // Delete comes after every other voicemail call, since Open on a deleted voicemail throws
        // COMException.
        voicemail.Delete();
        new PluginEventClass().Delete();
        new PluginMenuItemClass().Delete();
        return 0;
    }
}
