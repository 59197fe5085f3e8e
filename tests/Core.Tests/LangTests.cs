/*
 * Checks Lang's Chinese texts: the typed properties return them, ResourceManager finds them by key
 * or returns null, and a French Culture still gets the neutral text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Core.Properties;
using Xunit;

namespace Core.Tests {

    public class LangTests {

        [Fact]
        public void TypedPropertiesReturnTheirText() {
            Assert.Equal("标题", Lang.Title);
            Assert.Equal("确认要关闭程序吗？", Lang.Tip_CloseApp);
            Assert.Equal("是", Lang.Yes);
            var properties = typeof(Lang).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            // Counts every public static string property, so adding or removing a resource key
            // changes this expected 150.
            Assert.Equal(150, properties.Count);
            Assert.All(properties, p => Assert.NotNull(p.GetValue(null)));
        }

        [Fact]
        public void ResourceManagerLooksUpByKey() {
            Assert.Equal("暂无数据", Lang.ResourceManager.GetString("Tip_NoData"));
            Assert.Null(Lang.ResourceManager.GetString("NoSuchKey"));
        }

        [Fact]
        public void CultureOverrideFallsBackToNeutralText() {
            var culture = Lang.Culture;
            try {
                Lang.Culture = new CultureInfo("fr-FR");
                Assert.Equal("法语", Lang.Lang_FR);
            } finally {
                // Culture is shared static state, so restoring it keeps later tests from running
                // under French.
                Lang.Culture = culture;
            }
        }
    }
}
