/*
 * Turns cameras, macros and users into command lines of the form
 * CORE||UPDATE_OBJECT|objtype<...>,... and CORE||DELETE_OBJECT|objtype<...>,objid<...>. Each sync
 * method compares the wanted objects with the existing ones, emits deletes before upserts and
 * returns the lines as an array. SyncCameras rewrites the Id and GrabberId of the cameras passed
 * in, so each camera gets its own grabber with the same id, and RemoveCamera deletes both by that
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using next_gate.Entites;
using next_gate.Next;
using video_ngp;

namespace next_gate.Legacy
{
    public sealed class LegacyPlatform
    {
        /// <summary>
        /// Single eagerly created instance; the private constructor keeps other code from making
        /// more.
        /// </summary>
        private static readonly LegacyPlatform instance = new LegacyPlatform();

        /// <summary>
        /// Marks ids already converted by SyncCameras, e.g. Ngp.srv1.5, so a second pass leaves
        /// them unchanged.
        /// </summary>
        public const string PREFIX = "Ngp.";

        public Person[] Persons { get; set; }

        public Right[] Rights { get; set; }

        private LegacyPlatform()
        {
        }

        public static LegacyPlatform Instance => instance;

        /// <summary>
        /// Existing macros whose Id is absent from macros join deleteMacros, and the combined list
        /// is deduplicated by Id, keeping the first. Example: macros [A], existMacros [A, B],
        /// deleteMacros [B] gives one delete for B and one update for A.
        /// </summary>
        public string[] SyncMacros(Macro[] macros, Macro[] existMacros = null, Macro[] deleteMacros = null)
        {
            var objects = new List<string>();
            var all = new List<Macro>();

            if (existMacros != null)
            {
                var notExistsMacros = existMacros.Where(o => !macros.Any(c => c.Id == o.Id)).ToArray();
                all.AddRange(notExistsMacros);
            }

            if (deleteMacros != null)
                all.AddRange(deleteMacros);

            deleteMacros = all.GroupBy(o => o.Id).Select(g => g.First()).ToArray();

            foreach (var del in deleteMacros)
            {
                objects.Add($"{Constants.CORE}||DELETE_OBJECT|{Constants.OBJTYPE}<MACRO>,objid<{del.Id}>");
            }

            // Except uses Macro's default reference equality, so it drops only the same instances,
            // and duplicate instances in macros collapse to one.
            var active = macros.Except(deleteMacros);
            foreach (var macro in active)
            {
                // A flags value of 0 means enabled and 1 means disabled; the full MacroConfig
                // travels as JSON in the an field.
                var flags = macro.Enabled ? "0" : "1";
                var ans = JsonConvert.SerializeObject(macro.MacroConfig);

                objects.Add($"{Constants.CORE}||{Constants.UPDATE_OBJECT}|{Constants.OBJTYPE}<MACRO>,flags<{flags}>,objid<{macro.Id}>,name<{macro.Name}>,guid<{macro.Guid}>,an<{ans}>,an_domain<{macro.Domain}>,hidden<1>,ngp<1>");
            }
            return objects.ToArray();
        }

        public string[] SyncCameras(Camera[] cameras, Camera[] existCameras = null, ClusterNode[] clusterNodes = null)
        {
            // The machine name is the owner id: only existing cameras with this ParentId can be
            // deleted, and new grabbers get it as parent_id.
            var ParentID = Environment.MachineName;

            var objects = new List<string>();

            foreach (var camera in cameras)
            {
                // Each camera's grabber gets the camera's own id. Example: ParentId srv1 and Id 5
                // become Ngp.srv1.5, while an id already containing Ngp. is kept. This changes the
                // caller's objects.
                camera.GrabberId = camera.Id.Contains(PREFIX) ? camera.Id : PREFIX + camera.ParentId + "." + camera.Id;
                camera.Id = camera.GrabberId;
            }

            var allNodesNames = clusterNodes?.Select(o => o.NodeName).ToArray() ?? new string[0];
            var availableNodesNames = clusterNodes?.Where(o => o.IsReachable).Select(o => o.NodeName).ToArray() ?? new string[0];

            // Only cameras owned by this machine are checked. A camera is deleted when it is
            // missing from cameras and either its node is reachable or its host is not a known
            // node at all. Cameras on unreachable nodes stay. If clusterNodes is null, every
            // missing camera owned by this machine matches the second clause.
            var deleteCameras = existCameras?.Where(c => c.ParentId == ParentID)
                 .Where(o => !cameras.Any(c => c.Id == o.Id) && (availableNodesNames.Any(n => n == NextPlatform.GetHostName(o.Cam.AccessPoint)) || !allNodesNames.Any(n => n == NextPlatform.GetHostName(o.Cam.AccessPoint))))
                 .ToArray()
                            ?? new Camera[0];

            foreach (var del in deleteCameras)
            {
                objects.Add($"{Constants.CORE}||DELETE_OBJECT|{Constants.OBJTYPE}<CAM>,{Constants.OBJID}<{del.Id}>");
            }

            // A grabber is deleted only when no camera still in cameras uses it.
            var grabbers = deleteCameras.Select(o => o.GrabberId).Distinct().ToArray();
            var allGrabbers = cameras.Select(o => o.GrabberId).Distinct().ToArray();

            foreach (var del in grabbers.Except(allGrabbers))
            {
                objects.Add($"{Constants.CORE}||DELETE_OBJECT|{Constants.OBJTYPE}<GRABBER>,{Constants.OBJID}<{del}>");
            }

            // Except also removes duplicate cameras that CameraComparer treats as equal.
            cameras = cameras.Except(deleteCameras, new CameraComparer()).ToArray();

            // With no existCameras, every grabber of cameras counts as existing, so only the short
            // grabber update with flags is emitted.
            var existGrabbers = existCameras?.Select(o => o.GrabberId)?.Distinct()?.ToArray() ?? cameras.Select(o => o.GrabberId).Distinct().ToArray();

            foreach (var camera in cameras)
            {
                var flags = camera.Enabled ? "0" : "1";

                // Unknown grabbers get a full record with parent, name and guid; known ones only
                // get their flags refreshed, taken from their camera.
                if (!existGrabbers.Contains(camera.GrabberId))
                {
                    var gguid = "{" + Utils.GuidId(camera.GrabberId) + "}";
                    objects.Add($"{Constants.CORE}||{Constants.UPDATE_OBJECT}|{Constants.OBJTYPE}<GRABBER>,flags<{flags}>,objid<{camera.GrabberId}>,parent_id<{ParentID}>,name<Grabber {camera.GrabberId}>,guid<{gguid}>,ngp<1>");
                }
                else
                {
                    objects.Add($"{Constants.CORE}||{Constants.UPDATE_OBJECT}|{Constants.OBJTYPE}<GRABBER>,flags<{flags}>,objid<{camera.GrabberId}>");
                }

                var cguid = "{" + Utils.GuidId(camera.Id) + "}";
                // ParentId is appended unless the name already contains it, e.g. Gate with
                // ParentId srv1 becomes Gate(srv1).
                var camName = camera.Name.Contains(camera.ParentId) ? camera.Name : string.Format("{0}({1})", camera.Name, camera.ParentId);
                objects.Add($"{Constants.CORE}||{Constants.UPDATE_OBJECT}|{Constants.OBJTYPE}<CAM>,flags<{flags}>,objid<{camera.Id}>,parent_id<{camera.GrabberId}>,name<{camName}>,guid<{cguid}>,an<{JsonConvert.SerializeObject(camera.Cam)}>,an_domain<{camera.Domain}>,ngp<1>");
            }
            return objects.ToArray();
        }

        /// <summary>
        /// Builds the same Ngp.&lt;host&gt;.&lt;camera id&gt; form from each access point and
        /// deletes both the camera and its grabber, which share that id.
        /// </summary>
        public string[] RemoveCamera(string[] accessPoints)
        {
            var objects = new List<string>();

            foreach (var accessPoint in accessPoints)
            {
                var host = NextPlatform.GetHostName(accessPoint);
                var id = NextPlatform.GetCameraID(accessPoint);
                id = PREFIX + host + "." + id;

                objects.Add($"{Constants.CORE}||DELETE_OBJECT|{Constants.OBJTYPE}<CAM>,{Constants.OBJID}<{id}>");
                objects.Add($"{Constants.CORE}||DELETE_OBJECT|{Constants.OBJTYPE}<GRABBER>,{Constants.OBJID}<{id}>");
            }
            return objects.ToArray();
        }

        /// <summary>
        /// Users and persons match by user Index against person Guid. Persons with no matching user
        /// are deleted, and users with no matching person are added under department NGP, whose
        /// record is emitted only when at least one user is added. Matched persons get no update.
        /// </summary>
        string[] syncUsers(Norvivio.Bl.Security.User[] nexUsers, Person[] intellectPersons)
        {
            List<string> objects = new List<string>();

            foreach (var del in intellectPersons.Where(o => !nexUsers.Any(c => c.Index == o.Guid)).ToArray())
            {
                objects.Add($@"{Constants.CORE}||DELETE_OBJECT|{Constants.OBJTYPE}<PERSON>,objid<{del.Id}>");
            }

            var active = nexUsers.Where(o => !intellectPersons.Any(c => c.Guid == o.Index)).ToArray();

            if (active.Any())
            {
                var deptId = "NGP";
                objects.Add($@"{Constants.CORE}||{Constants.UPDATE_OBJECT}|{Constants.OBJTYPE}<DEPARTMENT>,objid<{deptId}>,name<{deptId}>,ngp<1>");

                foreach (var exPerson in active)
                {
                    objects.Add($@"{Constants.CORE}||{Constants.UPDATE_OBJECT}|{Constants.OBJTYPE}<PERSON>,objid<{exPerson.Index}>,name<{exPerson.Name}>,guid<{exPerson.Index}>,parent_id<{deptId}>,ngp<1>");
                }
            }

            return objects.ToArray();
        }
    }
}
