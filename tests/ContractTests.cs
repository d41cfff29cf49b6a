/*
 * Checks the JSON keys and reading rules of the contract classes through Newtonsoft.Json: each
 * test builds a contract and inspects the serialized keys, or reads a JSON literal and checks the
 * properties it fills. The tests pin rules an attribute edit could break: keys that differ from
 * the property name, required keys, defaults that survive a round trip, and URN collections that
 * drop repeats.
 */
using System;
using System.Linq;
using Autodesk.Plant.Common.Entities;
using Autodesk.Plant.Common.Entities.Iso;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Autodesk.Plant.Common.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Serializes and parses back into a JObject so a test can index the output by wire key
        /// instead of comparing whole strings.
        /// </summary>
        private static JObject Write(object contract) => JObject.Parse(JsonConvert.SerializeObject(contract));

        /// <summary>
        /// Turns every single quote into a double quote so JSON can be written inside C# strings;
        /// an apostrophe inside a value would be turned too.
        /// </summary>
        private static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json.Replace('\'', '"'));

        [Fact]
        public void ProjectContractsCarryTheFolderTree()
        {
            var request = new CreateProjectRequest { HostProjectId = "ACC.projects.b.1", ProjectName = "Pump house", ProjectRootFolderUrn = "urn:root" };
            var tree = new ProjectTree { Folder = new ProjectFolder { FolderName = "Iso" } };
            tree.Files.Add(new ProjectFile { FileName = "a.dwg", FileSize = 12 });
            tree.Folders.Add(new ProjectTree { Folder = new ProjectFolder { FolderName = "Sub", ParentFolderUrn = "urn:iso" } });
            request.Folders.Add(tree);

            JObject json = Write(request);
            Assert.Equal("Pump house", (string)json["project-name"]);
            Assert.Equal("urn:root", (string)json["project-root-folder-urn"]);
            Assert.Equal("Iso", (string)json["folders"][0]["folder"]["folder-name"]);
            Assert.Equal(12, (long)json["folders"][0]["files"][0]["file-size"]);
            // A nested folder's ParentFolderUrn goes out under parent-urn, not under a key built
            // from the property name.
            Assert.Equal("urn:iso", (string)json["folders"][0]["folders"][0]["folder"]["parent-urn"]);

            var response = Read<GetProjectDetailsResponse>(@"{
                'host-project-id': 'h', 'project-name': 'p', 'project-folder-urn': 'urn:f', 'acm-namespace': 'ns', 'bucket': 'b',
                'folders': [ { 'folder': { 'folder-name': 'Iso', 'folder-urn': 'urn:iso' },
                               'files': [ { 'file-name': 'a.dwg', 'file-storage-object': 'obj' } ],
                               'folders': [ { 'folder': { 'folder-name': 'Sub' }, 'files': [], 'folders': [] } ] } ] }");
            // The bucket key fills BucketKey, and folders nest recursively, each entry with its
            // own folder, files and folders.
            Assert.Equal("b", response.BucketKey);
            Assert.Equal("urn:iso", response.ProjectFolders[0].Folder.FolderUrn);
            Assert.Equal("obj", response.ProjectFolders[0].Files[0].FileStorageObject);
            Assert.Equal("Sub", response.ProjectFolders[0].Folders[0].Folder.FolderName);
            // With no top-level files key, Files stays null, so readers must not assume an empty
            // list.
            Assert.Null(response.Files);
        }

        [Fact]
        public void FileContractsUseTheirWireKeys()
        {
            // PlantProjectId is read under its own property name while the other keys are
            // kebab-case.
            var checkIn = Read<CheckInProjectItemsRequest>(@"{ 'PlantProjectId': 'doc:1', 'host-project-id': 'h', 'honor-checkedout-status': true,
                'files': [ { 'file-name': 'a.dwg', 'file-urn': 'urn:a', 'bump-version': true, 'version-comment': 'fix' } ] }");
            Assert.Equal("doc:1", checkIn.PlantProjectId);
            Assert.True(checkIn.HonorCheckedOutStatus);
            Assert.True(checkIn.Files.Single().BumpVersion);
            Assert.Equal("fix", checkIn.Files[0].VersionComment);

            // Renaming writes NewName and NewTitle under file-name and file-title.
            JObject rename = Write(new RenameFileRequest { HostProjectId = "h", FileUrn = "urn:a", NewName = "b.dwg", NewTitle = "B" });
            Assert.Equal("urn:a", (string)rename["file-urn"]);
            Assert.Equal("b.dwg", (string)rename["file-name"]);
            Assert.Equal("B", (string)rename["file-title"]);
        }

        [Fact]
        public void FolderContractsUseTheirWireKeys()
        {
            var add = Read<AddNewFoldersRequest>(@"{ 'host-project-id': 'h', 'folders': [ { 'folder-name': 'Iso', 'folder-hidden': true, 'parent-urn': 'urn:root' } ] }");
            Assert.Equal("Iso", add.Folders.Single().FolderName);
            Assert.True(add.Folders[0].FolderHidden);
            Assert.Equal("urn:root", add.Folders[0].ParentFolderUrn);

            JObject move = Write(new MoveFolderRequest { HostProjectId = "h", FolderUrn = "urn:iso", TargetFolderUrn = "urn:other" });
            Assert.Equal("urn:iso", (string)move["folder-urn"]);
            // TargetFolderUrn is written under parent-urn, the same key AddNewFoldersRequest reads
            // into ParentFolderUrn.
            Assert.Equal("urn:other", (string)move["parent-urn"]);
        }

        [Fact]
        public void IsoFileRefRoundTripsItsConfig()
        {
            // Config and its IsoConfigFile are set without being created here, so a new IsoFileRef
            // already holds both.
            var isoFile = new IsoFileRef { PlantProjectId = "doc:1", LineNumber = "L-100" };
            isoFile.Config.Unit = IsoUnits.Metric;
            isoFile.Config.IsoConfigFile.Urn = "urn:cfg";

            JObject json = Write(isoFile);
            Assert.Equal("Metric", (string)json["iso-config"]["iso-unit"]);
            // The enum goes out by member name, and the config file entry keeps FileName as its
            // key and IsoConfig.xml as a default nobody set here.
            Assert.Equal("IsoConfig.xml", (string)json["iso-config"]["iso-style-file-isoconfig-xml"]["FileName"]);

            var back = JsonConvert.DeserializeObject<IsoFileRef>(json.ToString());
            Assert.Equal(isoFile.Id, back.Id);
            Assert.Equal("L-100", back.LineNumber);
            Assert.Equal(IsoUnits.Metric, back.Config.Unit);
            Assert.Equal("urn:cfg", back.Config.IsoConfigFile.Urn);
            // The symbols file name was never assigned here, yet its default survives the round
            // trip.
            Assert.Equal("Plant3dIsoSymbols.dwg", back.Config.IsoPlant3DSymbolsFile.FileName);
        }

        [Fact]
        public void NotificationRequestReadsItsJobs()
        {
            var request = Read<PlantNotificationRequest>(@"{ 'Id': 'n1', 'notification-jobs': [ { 'notification-job-id': 'j1', 'notification-status': 'queued',
                'notification-type': 'iso', 'notification-data': '{}', 'notification-expiry': '00:05:00' } ] }");
            PlantNotificationJob job = request.Jobs.Single();
            Assert.Equal("j1", job.Id);
            Assert.Equal("queued", job.Status);
            // With no parent id key, ParentId is an empty string, not null; notification-expiry
            // parses the hh:mm:ss text 00:05:00 into five minutes.
            Assert.Equal(string.Empty, job.ParentId);
            Assert.Equal(TimeSpan.FromMinutes(5), job.Expiry);
        }

        [Fact]
        public void A360ResponsesRead()
        {
            // The hub id is read under A360HubId, its property name, while name and edition use
            // a360-prefixed kebab keys.
            var hub = Read<A360HubResponse>("{ 'A360HubId': 'hub1', 'a360-hub-name': 'Plant hub', 'a360-hub-edition': 'pro' }");
            Assert.Equal("hub1", hub.A360HubId);
            Assert.Equal("Plant hub", hub.Name);
            Assert.Equal("pro", hub.Edition);

            var project = Read<A360ProjectResponse>("{ 'host-project-name': 'p', 'a360-project-root-urn': 'urn:root', 'a360-project-owner-id': 'u1' }");
            Assert.Equal("p", project.Name);
            Assert.Equal("urn:root", project.ProjectRootFolderUrn);
            Assert.Equal("u1", project.ProjectOwnerId);
        }

        [Fact]
        public void RequiredAlwaysRejectsAMissingOrNullKey()
        {
            // JSON holding only project-name throws, so another key of the request is required; a
            // null acm-namespace throws as well, so sending that key is not enough.
            Assert.Throws<JsonSerializationException>(() => Read<CreateProjectRequest>("{ 'project-name': 'p' }"));
            Assert.Throws<JsonSerializationException>(() => Read<GetProjectDetailsResponse>(
                "{ 'host-project-id': 'h', 'project-name': 'p', 'project-folder-urn': 'u', 'acm-namespace': null, 'bucket': 'b' }"));
        }

        [Fact]
        public void IsoStyleNameTakesNullButMustBeSent()
        {
            JObject config = JObject.FromObject(new IsoConfig());
            // An explicit null is accepted for iso-style-name, but removing the key makes the read
            // throw, so the key must be sent even with no value.
            config["iso-style-name"] = null;
            Assert.Null(config.ToObject<IsoConfig>().IsoStyleName);

            config.Remove("iso-style-name");
            Assert.Throws<JsonSerializationException>(() => config.ToObject<IsoConfig>());
        }

        [Fact]
        public void UrnSetsKeepOneEntryForARepeatedUrn()
        {
            var files = Read<DeleteFileReferencesRequest>("{ 'host-project-id': 'h', 'file-urns': [ 'urn:a', 'urn:a', 'urn:b' ] }");
            // Three URNs with one repeat read back as two; they are sorted before comparing
            // because the collection's order is not relied on.
            Assert.Equal(new[] { "urn:a", "urn:b" }, files.FileUrns.OrderBy(u => u));

            var folders = Read<DeleteFoldersRequest>("{ 'host-project-id': 'h', 'folder-urns': [ 'urn:f', 'urn:f' ] }");
            Assert.Single(folders.FolderUrns);
        }
    }
}
