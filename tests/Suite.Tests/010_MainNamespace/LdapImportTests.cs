using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using DRAREREX.Misc;
using MainNamespace.ImplementClient;
using Xunit;

namespace Suite.Tests.LdapImport
{
    /// <summary>An OpenLDAP slapd (package slapd) on 127.0.0.1:23100, loaded with a few persons and an AD-like group.</summary>
    public sealed class Slapd : IDisposable
    {
        public const int Port = 23100;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "slapd010-" + Guid.NewGuid().ToString("N"));

        static string Guid64(string g) => Convert.ToBase64String(new Guid(g).ToByteArray());

        static string Person(string cn, string ou, string guid, string extra = "") =>
            $"dn: cn={cn},ou={ou},dc=example,dc=org\nobjectClass: inetOrgPerson\nobjectClass: adUser\ncn: {cn}\nsn: {cn.Split(' ')[1]}\n"
            + $"mail: {cn.Split(' ')[0].ToLower()}@example.org\n" + (guid == null ? "" : $"objectGUID:: {Guid64(guid)}\n") + extra + "\n";

        public Slapd()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "db"));
            // Active Directory's objectGUID and group, which the importer searches for.
            File.WriteAllText(Path.Combine(_dir, "ad.schema"),
                "attributetype ( 1.2.840.113556.1.4.2 NAME 'objectGUID' EQUALITY octetStringMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.40 SINGLE-VALUE )\n"
                + "objectclass ( 1.2.840.113556.1.5.8 NAME 'group' SUP top STRUCTURAL MUST cn MAY member )\n"
                + "objectclass ( 1.3.6.1.4.1.55555.1 NAME 'adUser' SUP top AUXILIARY MAY objectGUID )\n");
            File.WriteAllText(Path.Combine(_dir, "slapd.conf"), string.Join("\n",
                "include /etc/ldap/schema/core.schema", "include /etc/ldap/schema/cosine.schema", "include /etc/ldap/schema/inetorgperson.schema",
                $"include {_dir}/ad.schema", "modulepath /usr/lib/ldap", "moduleload back_mdb", $"pidfile {_dir}/slapd.pid", "database mdb",
                "suffix \"dc=example,dc=org\"", "rootdn \"cn=admin,dc=example,dc=org\"", "rootpw secret", $"directory {_dir}/db", ""));
            File.WriteAllText(Path.Combine(_dir, "data.ldif"),
                "dn: dc=example,dc=org\nobjectClass: dcObject\nobjectClass: organization\no: Example\ndc: example\n\n"
                + "dn: ou=corp,dc=example,dc=org\nobjectClass: organizationalUnit\nou: corp\n\n"
                + "dn: ou=ext,dc=example,dc=org\nobjectClass: organizationalUnit\nou: ext\n\n"
                + "dn: ou=many,dc=example,dc=org\nobjectClass: organizationalUnit\nou: many\n\n"
                + string.Concat(Enumerable.Range(0, 101).Select(i => $"dn: cn=u{i},ou=many,dc=example,dc=org\nobjectClass: person\ncn: u{i}\nsn: u\n\n"))
                + Person("Alice Smith", "corp", "f1e2d3c4-b5a6-9788-f9ea-dbccbdae9f80")
                + Person("Bob Jones", "corp", "e1e2d3c4-b5a6-9788-f9ea-dbccbdae9f81", "jpegPhoto:: /9j/\n")
                + Person("Dave Brown", "corp", null)
                + Person("Carol White", "ext", "d1e2d3c4-b5a6-9788-f9ea-dbccbdae9f82")
                + "dn: cn=Staff,ou=corp,dc=example,dc=org\nobjectClass: group\ncn: Staff\nmember: cn=Alice Smith,ou=corp,dc=example,dc=org\n"
                + "member: cn=Carol White,ou=ext,dc=example,dc=org\nmember: cn=Dave Brown,ou=corp,dc=example,dc=org\n");
            Run("/usr/sbin/slapadd", $"-f {_dir}/slapd.conf -l {_dir}/data.ldif");
            Run("/usr/sbin/slapd", $"-f {_dir}/slapd.conf -h ldap://127.0.0.1:{Port}/");
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { if (i == 50) throw; Thread.Sleep(100); }
            }
        }

        static void Run(string file, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        public void Dispose()
        {
            string pid = Path.Combine(_dir, "slapd.pid");
            if (File.Exists(pid))
                using (var p = Process.GetProcessById(int.Parse(File.ReadAllText(pid).Trim()))) { p.Kill(); p.WaitForExit(5000); }
            Directory.Delete(_dir, true);
        }
    }

    /// <summary>The import service itself (LDAPImport.exe) with the slapd above and a core stand-in on its port 2252.</summary>
    public sealed class LdapImportService : IDisposable
    {
        readonly Slapd _slapd = new Slapd();
        readonly Iidk.Server _core = new Iidk.Server(DrarerexLDAPConstants.CORE_PORT, Iidk.Client.ResponceType.ResponceTypeRaw);
        readonly List<string> _got = new List<string>();
        readonly Process _program;

        public LdapImportService()
        {
            var connected = new ManualResetEventSlim();
            _core.OnConnected += (s, e) => connected.Set();
            _core.OnMessage += (s, e) => { lock (_got) _got.Add(e.Message); };
            _core.Listen();
            _program = Process.Start(new ProcessStartInfo("mono", "LDAPImport.exe")
                { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            Assert.True(connected.Wait(30000));
        }

        /// <summary>Sends the lines; returns what the client with this id sent back, up to its END_SYNC.</summary>
        public List<string> Exchange(string id, params string[] lines)
        {
            string prefix = "LDAP_IMPORT|" + id + "|";
            foreach (var line in lines)
                _core.SendMsg(prefix + line);
            for (int i = 0; i < 300; i++)
            {
                lock (_got)
                    if (_got.Contains(prefix + "END_SYNC|gui<1>"))
                        return _got.Where(m => m.StartsWith(prefix)).ToList();
                Thread.Sleep(50);
            }
            throw new TimeoutException(string.Join("\n", _got));
        }

        public void Dispose()
        {
            _program.Kill();
            _program.WaitForExit(5000);
            _core.Disconnect();
            _slapd.Dispose();
        }
    }

    public class LdapImportTests : IClassFixture<LdapImportService>
    {
        const string Setup = "SETUP|name<Directory>,host<127.0.0.1>,port<23100>,protocol<3>,";
        readonly LdapImportService _service;

        public LdapImportTests(LdapImportService service) { _service = service; }

        [Fact]
        public void GetAllPersonsSendsEachPersonAndGroupMemberOnceBetweenBeginAndEndSync()
        {
            var got = _service.Exchange("1", Setup + "name_dn<ou=corp,dc=example,dc=org>,user<>,password<>,level<0>,attributes<cn,objectGUID,jpegPhoto>,request_type<2>,attribute_id<>",
                "GET_ALL_PERSONS");
            Assert.Equal(new[]
            {
                "LDAP_IMPORT|1|BEGIN_SYNC|gui<1>",
                "LDAP_IMPORT|1|UPDATE_PERSON|cn<Alice Smith>,objectguid<{F1E2D3C4-B5A6-9788-F9EA-DBCCBDAE9F80}>,gui<1>",
                "LDAP_IMPORT|1|UPDATE_PERSON|cn<Bob Jones>,jpegphoto<System.Byte[](FFD8FF)>,objectguid<{E1E2D3C4-B5A6-9788-F9EA-DBCCBDAE9F81}>,gui<1>",
                "LDAP_IMPORT|1|UPDATE_PERSON|cn<Carol White>,objectguid<{D1E2D3C4-B5A6-9788-F9EA-DBCCBDAE9F82}>,gui<1>",
                // Without the identifier a person is never merged: Dave, found directly and as a member, goes twice.
                "LDAP_IMPORT|1|UPDATE_PERSON|cn<Dave Brown>,gui<1>",
                "LDAP_IMPORT|1|UPDATE_PERSON|cn<Dave Brown>,gui<1>",
                "LDAP_IMPORT|1|END_SYNC|gui<1>",
            }, got.Select(Sorted));
        }

        static string Sorted(string line)
        {
            var msg = new Msg(line);
            var names = msg.Select(p => p.Key).Where(k => k != "gui").OrderBy(k => k, StringComparer.Ordinal).ToList();
            var sorted = new Msg(msg.SourceType, msg.SourceId, msg.Action);
            foreach (var name in names.Concat(msg.IsExists("gui") ? new[] { "gui" } : new string[0]))
                sorted.SetParam(name, msg.GetParam(name));
            return sorted.ToString();
        }

        [Fact]
        public void GroupRequestWithABasicBindSendsTheMembersKeyedByTheChosenAttribute()
        {
            var got = _service.Exchange("2", Setup + "name_dn<ou=corp,dc=example,dc=org>,user<cn=admin,dc=example,dc=org>,password<secret>,level<1>,attributes<cn,sn>,request_type<1>,attribute_id<x=sn>",
                "GET_ALL_PERSONS");
            Assert.Equal(new[] { "BEGIN_SYNC", "Smith", "White", "Brown", "END_SYNC" },
                got.Select(m => new Msg(m)).Select(m => m.Action == "UPDATE_PERSON" ? m.GetParam("sn") : m.Action));
        }

        [Fact]
        public void APersonSearchReadsEveryPageOfTheDirectory()
        {
            var got = _service.Exchange("3", Setup + "name_dn<ou=many,dc=example,dc=org>,user<>,password<>,level<0>,attributes<cn>,request_type<0>,attribute_id<x=cn>",
                "GET_ALL_PERSONS");
            Assert.Equal(Enumerable.Range(0, 101).Select(i => "u" + i), got.Skip(1).Take(101).Select(m => new Msg(m).GetParam("cn")));
            Assert.Equal(103, got.Count);
        }

        [Fact]
        public void DirectoryFailuresAreReportedAsErrorBetweenTheSyncMessages()
        {
            var badLogin = _service.Exchange("4", Setup + "name_dn<ou=corp,dc=example,dc=org>,user<cn=admin,dc=example,dc=org>,password<wrong>,level<1>,attributes<cn>,request_type<0>",
                "GET_ALL_PERSONS");
            Assert.Equal(new[] { "LDAP_IMPORT|4|BEGIN_SYNC|gui<1>", "LDAP_IMPORT|4|ERROR|param0<Invalid Credentials>,gui<1>", "LDAP_IMPORT|4|END_SYNC|gui<1>" }, badLogin);

            var noBase = _service.Exchange("5", Setup + "name_dn<ou=gone,dc=example,dc=org>,user<>,password<>,level<0>,attributes<cn>,request_type<0>", "GET_ALL_PERSONS");
            Assert.Equal(new[] { "BEGIN_SYNC", "ERROR", "END_SYNC" }, noBase.Select(m => new Msg(m).Action));
        }
    }
}
