/*
 * Records the company project's PropertyChanged reports for scene templates, and checks gateway
 * sids built by GateWayCommon. A template's Add and its key bind are reported as Template changes,
 * with the template as sender. Clearing the list is reported as a Project change. A new sid takes
 * its spk and attributes from the codes passed in. CheckSidObjectAttribut keeps the attribute
 * objects a sid already has and adds only those it lacks.
 */
using System.Collections.Generic;
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// A house's scene templates report their changes to the company project under the names the
    /// main page acts on, and a gateway sid gets the attributes of its function type.
    /// </summary>
    public class TemplateAndSidTests
    {
        /// <summary>
        /// Holds one report's arguments; the handler leaves out the property argument.
        /// </summary>
        private class Change
        {
            public object Sender;
            public object Function;
            public string Name;
            public ProjectPropertieEnum Kind;
        }

        private static List<Change> Watch(ProjectStruct project)
        {
            List<Change> changes = new List<Change>();
            project.PropertyChanged += (p, sender, function, property, name, kind) =>
                changes.Add(new Change { Sender = sender, Function = function, Name = name, Kind = kind });
            return changes;
        }

        [Fact]
        public void TemplateAddedAndKeyBoundReachTheProjectAsTemplateChanges()
        {
            ProjectStruct project = new ProjectStruct();
            List<Change> changes = Watch(project);
            TargetTemplate template = new TargetTemplate();

            project.myTargetTemplate.Add(template);
            TemplateBindKey key = new TemplateBindKey();
            template.TemplateBindKeyList.Add(key);

            // Single also fails if the Add is reported more than once.
            Change added = changes.Single(c => c.Name == "myTargetTemplate_Add");
            Assert.Same(template, added.Sender);
            Assert.Equal(ProjectPropertieEnum.Template, added.Kind);
            Change bound = changes.Single(c => c.Name == "myTargetTemplate_TemplateBindKeyList_Add");
            Assert.Same(template, bound.Sender);
            Assert.Same(key, bound.Function);
            Assert.Equal(ProjectPropertieEnum.Template, bound.Kind);
        }

        [Fact]
        public void ClearingTheTemplatesIsAProjectChange()
        {
            ProjectStruct project = new ProjectStruct();
            project.myTargetTemplate.Add(new TargetTemplate());
            // Watching only after the Add means just the Clear's reports are recorded.
            List<Change> changes = Watch(project);

            project.myTargetTemplate.Clear();

            Assert.Equal(ProjectPropertieEnum.Project, changes.Single(c => c.Name == "myTargetTemplate_Clear").Kind);
        }

        [Fact]
        public void NewColourTemperatureSidGetsSwitchDimmingAndColourTemperature()
        {
            // The codes 0x02, 0x03 give a colour-temperature light; the second test's 0x02, 0x02
            // gives dimming without cct.
            GateWayCommon.sidObject sid = GateWayCommon.AddNewSidObject("Hall", 0x02, 0x03);

            Assert.Equal("light.cct", sid.spk);
            List<string> keys = sid.attributes.Select(a => a.key).ToList();
            Assert.Contains("on_off", keys);
            Assert.Contains("brightness", keys);
            Assert.Contains("cct", keys);
        }

        [Fact]
        public void DimmingSidTurnedColourTemperatureKeepsItsAttributesAndGainsOnlyTheNewOne()
        {
            GateWayCommon.sidObject sid = GateWayCommon.AddNewSidObject("Hall", 0x02, 0x02);
            UploadProjectInfoToClound.Function brightness = sid.attributes.Single(a => a.key == "brightness");
            int before = sid.attributes.Count;

            sid.spk = "light.cct";
            // Brings the attributes in line with the new spk.
            GateWayCommon.CheckSidObjectAttribut(sid);

            // Assert.Same proves the existing attribute object is kept, not rebuilt.
            Assert.Same(brightness, sid.attributes.Single(a => a.key == "brightness"));
            // Exactly one attribute is added, the cct checked below.
            Assert.Equal(before + 1, sid.attributes.Count);
            Assert.Single(sid.attributes, a => a.key == "cct");
        }
    }
}
