/*
 * Checks the template manager that a new DocumentType provides: the order of groups and headings,
 * loading of a group only when asked, reloading, and the content of the shipped templates. Show
 * reduces each entry to a string: a heading becomes its level plus caption (for example "1Boxes"),
 * and groups and templates become their names.
 */
using System.Drawing;
using System.Linq;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel.Interfaces;
using Xunit;

namespace Ixrorio.Tests
{
    public class TemplateTests
    {
        static string Show(IBaseTemplate t)
        {
            TemplateHeading h = t as TemplateHeading;
            return h != null ? h.Level + h.Caption : t is ITemplateGroup ? ((ITemplateGroup)t).Name : ((ITemplate)t).Name;
        }

        [Fact]
        public void ShippedGroupsAndHeadingsLoadInOrder()
        {
            // Headings appear in the same list as the groups, in file order.
            Assert.Equal(new[] { "1Boxes", "basic", "more", "1Maps", "2Starters", "maps" }, new DocumentType().TemplateManager.Groups.Select(Show));
        }

        [Fact]
        public void GroupLoadsOnLoadGroupAndEmptiesOnReload()
        {
            // Cast to the concrete class because the test uses Reload and GroupReloaded.
            TemplateManager m = (TemplateManager)new DocumentType().TemplateManager;
            ITemplateGroup g = m.Item("more");
            // A group's templates stay empty until LoadGroup is called; Reload raises
            // GroupReloaded with the group name and empties the group again.
            Assert.Empty(g.Templates);
            m.LoadGroup("more");
            Assert.Equal(new[] { "creason", "cobjection", "basis", "1Notes", "note" }, g.Templates.Select(Show));
            string reloaded = null;
            m.GroupReloaded += (s, e) => reloaded = e.GroupName;
            m.Reload("more");
            Assert.Equal("more", reloaded);
            Assert.Empty(g.Templates);
        }

        [Fact]
        public void ShippedTemplatesCoverTheBoxKindsWithImagesAndAMap()
        {
            ITemplateManager m = new DocumentType().TemplateManager;
            // Loads each group while collecting from it; OfType drops headings from both the
            // groups and the template lists.
            ITemplate[] all = m.Groups.OfType<ITemplateGroup>().SelectMany(g => { m.LoadGroup(g.Name); return g.Templates.OfType<ITemplate>(); }).ToArray();
            // Templates without a script are single boxes: exactly one for each of the seven
            // flavours, sorted in enum order.
            Assert.Equal(new[] { NodeFlavor.Contention, NodeFlavor.Reason, NodeFlavor.Objection, NodeFlavor.CompoundReason, NodeFlavor.CompoundObjection, NodeFlavor.Note, NodeFlavor.Basis },
                all.Where(t => t.Script == null).Select(t => Services.StringToEnum<NodeFlavor>(t.Flavor)).OrderBy(f => f).ToArray());
            // Every template has a Bitmap image, and at least one scripted template has a footer
            // image.
            Assert.All(all, t => Assert.IsType<Bitmap>(t.Image.Image));
            Assert.Contains(all, t => t.Script != null && t.TooltipFooterImage.Image != null);
            Assert.NotNull(ImageCache.GetImage("note"));
        }
    }
}
