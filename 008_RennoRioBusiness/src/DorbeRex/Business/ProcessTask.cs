using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using RennoRio.Business;

namespace DorbeRex.Business
{
    public enum ProcessTaskTypes
    {
        CREATE, UPDATE, Create, Import, update, updatem, RefreshNotes, RunNow, ProcessFiles, INSERTTAG, REMOVETAG, VACUUM, VacuumDb, VacuumCleaner,
        NoteSyncronizer, BackupRecords, Backup, checkIntegrity, read, CreateColorAlias, CreateAliases, DownloadUsageReport, ExportToCSV, CSVExport,
        ExportNotes, ApplyDefinition, ApplyNetworkColors, CreateNetworkColors, ImportCoachingPack, BulkPlayerLoader, GroupApplier, CreateSystemReport
    }

    // A queued piece of work: what to do, for which definition (if any) and which poker client.
    public class ProcessTask
    {
        public ReadDescription Definition { get; set; }
        public ReadDescription ReadDescription { get { return Definition; } }
        public ColorDefinition ColorDefinition { get; set; }
        public ProcessTaskTypes TaskType { get; set; }
        public Sites Site { get; set; }
        public bool IsSelected { get; set; }
        public bool IsCaddyToClient { get; set; }
        public bool IsClientToManul { get; set; }
        public bool IsManualToClient { get; set; }
        public bool IsAbridged { get; set; }
        public string Directory { get; set; } = "";
        public List<string> Files { get; set; } = new List<string>();
        public string Task { get { return TaskType + (Definition == null ? "" : " " + Definition.Name) + (Site == Sites.S_POKER ? "" : " (" + Site + ")"); } }

        public ProcessTask(ReadDescription definition, ProcessTaskTypes taskType, bool isSelected, Sites site)
        {
            Definition = definition;
            TaskType = taskType;
            IsSelected = isSelected;
            Site = site;
        }

        public override string ToString() { return Task; }
    }

    // A named postflop hand range kept as a file in OutputPath\PostflopRanges.
    public class SavedPostflopRange
    {
        public string Name { get; set; } = "";
        public ActionStreets Street { get; set; }
        public List<HandClassifications> Hands { get; set; } = new List<HandClassifications>();
        public bool IsImplicitStrength { get; set; }
        public bool IsImplicitWeakness { get; set; }
        public decimal MinimumStrength { get; set; }
        public decimal MaximumStrength { get; set; }
        public int MinimumStraightOuts { get; set; }
        public int MaximumStraightOuts { get; set; }

        static string Folder { get { return Path.Combine(GlobalController.OutputPath, "PostflopRanges"); } }

        public void Save()
        {
            System.IO.Directory.CreateDirectory(Folder);
            using (var f = File.Create(Path.Combine(Folder, string.Concat(Name.Split(Path.GetInvalidFileNameChars())) + ".xml")))
                new XmlSerializer(typeof(SavedPostflopRange)).Serialize(f, this);
        }

        public static List<SavedPostflopRange> GetAllSavedRanges()
        {
            if (!System.IO.Directory.Exists(Folder)) return new List<SavedPostflopRange>();
            var xs = new XmlSerializer(typeof(SavedPostflopRange));
            return System.IO.Directory.GetFiles(Folder, "*.xml").OrderBy(f => f).Select(f => { using (var s = File.OpenRead(f)) return (SavedPostflopRange)xs.Deserialize(s); }).ToList();
        }
    }
}
