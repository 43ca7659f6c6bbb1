/*
 * An attribute, repeatable on a class, that tags it with an object type, an action and optionally
 * an object id.
 */
using System;

namespace TelemetryPanel.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    class MsgActionAttribute : Attribute
    {
        public MsgActionAttribute(string objectType, string action)
        {
            ObjectType = objectType;
            Action = action;
        }

        public MsgActionAttribute(string objectType, string objectId, string action)
        {
            ObjectType = objectType;
            Action = action;
            ObjectId = objectId;
        }

        public string Action { get; protected set; }
        public string ObjectId { get; protected set; }
        public string ObjectType { get; protected set; }
        public string Key
        {
            get
            {
                // For example, ObjectType "CAM" with Action "ARM" gives "CAMARM". ObjectId is not
                // part of the key, so two attributes that differ only by id share a Key.
                return ObjectType + Action;
            }
        }
    }
}
