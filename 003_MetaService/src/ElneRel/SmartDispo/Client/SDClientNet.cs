/*
 * Declares delegate signatures for callbacks in the client namespace: entity notifications
 * carrying type, id and version, a variant that adds an action string, pings, subscriptions, live
 * asset positions and upload progress.
 */
using System.ServiceModel;
using ElneRel.SmartDispo.BusinessObjects;
using System.Security.Cryptography;

namespace ElneRel.SmartDispo.Client
{
    public delegate void NotificationHandler(EntityTypes type, long id, long version);
    public delegate void PingHandler();
    public delegate void SubscriptionHandler();
    public delegate void ActionNotificationHandler(EntityTypes type, long id, long version, string action);
    public delegate void LivePositionNotificationHandler(AssetPosition position);
    public delegate void UploadFileProgress(long pos, long len);

}
