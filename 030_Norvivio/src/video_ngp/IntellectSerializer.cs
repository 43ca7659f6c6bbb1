/*
 * Converts incoming Msg objects and domain users and roles into entity arrays, and turns phase and
 * alert enums into localized text. Lists arrive in two shapes. One is a parameter holding
 * newline-separated base64 messages, which fromMessage decodes for persons, rights and
 * face-capture cameras. The other is indexed parameters with a count key, which the ToCameras,
 * ToFirservers, ToMacros and ToSlaves loops read. Users and roles use Index as both Id and Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Norvivio.Bl.Events;
using DRAREREX.Misc;
using Newtonsoft.Json;
using next_gate.Entites;

namespace video_ngp
{
    public static class IntellectSerializer
    {
        /// <summary>
        /// Splits the parameter on newlines, drops empty entries, base64-decodes each piece as
        /// UTF-8 text and builds a Msg from each; an invalid base64 piece makes
        /// Convert.FromBase64String throw FormatException.
        /// </summary>
        private static Msg[] fromMessage(string paramName, Msg sourceMsg)
        {
            return sourceMsg.GetParam(paramName).Split(new string[] { "\n" },
                 StringSplitOptions.RemoveEmptyEntries).Select(o => Convert.FromBase64String(o)).Select(o => Encoding.UTF8.GetString(o)).Select(s => new Msg(s)).ToArray();
        }

        public static Person[] ToPersons(this Norvivio.Bl.Security.User[] users)
        {
            // Index fills both Id and Guid, so these persons compare by Guid the same way
            // syncUsers matches users.
            return users.Select(o => new Person { Id = o.Index, Name = o.Name, Guid = o.Index }).ToArray();
        }

        public static Person ToPerson(this Msg msg)
        {
            // The message's SourceId becomes the Id; name and guid come from parameters of the
            // same names.
            return new Person { Id = msg.SourceId, Name = msg.GetParam("name"), Guid = msg.GetParam("guid") };
        }

        public static Person[] ToPersons(this Msg msg)
        {
            var msgs = fromMessage("PERSON", msg);
            return msgs.Select(o => o.ToPerson()).ToArray();
        }

        public static Right[] ToRights(this Norvivio.Bl.Security.Role[] roles)
        {
            return roles.Select(o => new Right { Id = o.Index, Name = o.Name, Guid = o.Index }).ToArray();
        }

        public static Right ToRight(this Msg msg)
        {
            return new Right { Id = msg.SourceId, Name = msg.GetParam("name"), Guid = msg.GetParam("guid") };
        }

        public static Right[] ToRights(this Msg msg)
        {
            var msgs = fromMessage("RIGHTS", msg);
            return msgs.Select(o => o.ToRight()).ToArray();
        }

        public static CamFaceCapture ToCamFaceCapture(this Msg msg)
        {
            return new CamFaceCapture { Id = msg.SourceId, Name = msg.GetParam("name"), ParentId = msg.GetParam("parent_id"), FirserverId = msg.GetParam("firserver") };
        }

        public static CamFaceCapture[] ToCamFaceCaptures(this Msg msg)
        {
            return fromMessage("CAM_FACECAPTURE", msg).Select(o => o.ToCamFaceCapture()).ToArray();
        }

        public static Camera[] ToCameras(this Msg msg)
        {
            // Fields are read as cam.<field>.<i> for i below cam.id.count, so a count of 2 reads
            // cam.id.0 and cam.id.1, and a count of 0 or less gives an empty array.
            var camCount = msg.GetParamAsInt32("cam.id.count");

            var cams = new List<Camera>();

            for (int i = 0; i < camCount; i++)
            {
                
                // The an parameter holds the domain camera as JSON, the same form SyncCameras
                // writes into an.
                cams.Add(new Camera(Newtonsoft.Json.JsonConvert.DeserializeObject<Norvivio.Bl.Domain.Camera>(msg.GetParam("cam.an." + i)))
                {
                    // ParentId is the parent slave id, which SyncCameras puts into the Ngp. id
                    // prefix, and GrabberId is the parent grabber id.
                    Id = msg.GetParam("cam.id." + i),
                    Name = msg.GetParam("cam.name." + i),
                    GrabberId = msg.GetParam("cam.parent_grabber_id." + i),
                    ParentId = msg.GetParam("cam.parent_slave_id." + i),
                    Domain = msg.GetParam("cam.an_domain." + i)
                });
            }

            return cams.ToArray();
        }

        public static Firserver[] ToFirservers(this Msg msg)
        {
            // Reads firserver.<field>.<i> for i below firserver.id.count, including the IP
            // address.
            var count = msg.GetParamAsInt32("firserver.id.count");

            var firservers = new List<Firserver>();

            for (int i = 0; i < count; i++)
            {
                firservers.Add(new Firserver
                {
                    Id = msg.GetParam("firserver.id." + i),
                    Name = msg.GetParam("firserver.name." + i),
                    ParentId = msg.GetParam("firserver.parent_id." + i),
                    Guid = msg.GetParam("firserver.guid." + i),
                    IpAddress = msg.GetParam("firserver.ip_address." + i)
                });
            }

            return firservers.ToArray();
        }

        public static Macro[] ToMacros(this Msg msg)
        {
            // Same indexed layout under macro.*, with the config JSON in macro.an.<i>.
            var count = msg.GetParamAsInt32("macro.id.count");

            var macros = new List<Macro>();

            for (int i = 0; i < count; i++)
            {
                macros.Add(new Macro(Newtonsoft.Json.JsonConvert.DeserializeObject<Norvivio.Bl.Logic.MacroConfig>(msg.GetParam("macro.an." + i)))
                {
                    Id = msg.GetParam("macro.id." + i),
                    Name = msg.GetParam("macro.name." + i),
                    Guid = msg.GetParam("macro.guid." + i),
                    Domain = msg.GetParam("macro.an_domain." + i)
                });
            }

            // Macros whose config deserialized to null are dropped, since Macro.Enabled reads
            // MacroConfig.Mode.
            return macros.Where(o => o.MacroConfig != null).ToArray();
        }

        public static Slave[] ToSlaves(this Msg msg)
        {
            // Slaves carry only the id, name and guid from slave.<field>.<i>.
            var count = msg.GetParamAsInt32("slave.id.count");

            var slaves = new List<Slave>();

            for (int i = 0; i < count; i++)
            {
                slaves.Add(new Slave
                {
                    Id = msg.GetParam("slave.id." + i),
                    Name = msg.GetParam("slave.name." + i),
                    Guid = msg.GetParam("slave.guid." + i)
                });
            }

            return slaves.ToArray();
        }

        /// <summary>
        /// Maps a macro action phase to its localized text; any other value gives an empty string.
        /// </summary>
        public static string ToString(Norvivio.Bl.Events.MacroEvent.Types.EActionExecutionPhase phase)
        {
            switch (phase)
            {
                case MacroEvent.Types.EActionExecutionPhase.AepStarted:
                    return video_ngp.Logic.Localization.AepStarted;
                case MacroEvent.Types.EActionExecutionPhase.AepCompleted:
                    return video_ngp.Logic.Localization.AepCompleted;
                case MacroEvent.Types.EActionExecutionPhase.AepInterrupted:
                    return video_ngp.Logic.Localization.AepInterrupted;
                case MacroEvent.Types.EActionExecutionPhase.AepFailed:
                    return video_ngp.Logic.Localization.AepFailed;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps a detector alert state to its localized text; any other value gives an empty
        /// string.
        /// </summary>
        public static string ToString(Norvivio.Bl.Events.DetectorEvent.Types.AlertState alertState)
        {
            switch (alertState)
            {
                case DetectorEvent.Types.AlertState.Began:
                    return video_ngp.Logic.Localization.Began;
                case DetectorEvent.Types.AlertState.Ended:
                    return video_ngp.Logic.Localization.Ended;
                case DetectorEvent.Types.AlertState.Happened:
                    return video_ngp.Logic.Localization.Happened;
                case DetectorEvent.Types.AlertState.Specified:
                    return video_ngp.Logic.Localization.Specified;
                default:
                    return string.Empty;
            }
        }
    }
}
