/*
 * Checks the packages module and its bundle contributors: one test starts the module and reads
 * back its module order and its single embedded file set, a theory builds a bundle from each
 * contributor alone and compares the exact file list, and a last test builds from two contributors
 * where one already pulls in the other. Contributors are found by simple type name in the module's
 * assembly, and BundleBuilder puts each contributor's [DependsOn] types ahead of it.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Tests;

public class PackagesTests
{
    /// <summary>
    /// Single throws when no type, or more than one type, in the module's assembly has that name,
    /// so a renamed or duplicated contributor fails the test instead of one being picked.
    /// </summary>
    private static Type Contributor(string name) =>
        typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule).Assembly.GetTypes().Single(t => t.Name == name);

    [Fact]
    public async Task Module_starts_after_the_shared_module_and_registers_its_embedded_files()
    {
        using var application = await AbpApplicationFactory.CreateAsync<ZalvotiaAbpAspNetCoreMvcUiPackagesModule>(
            options => options.Configuration.CommandLineArgs = ["--Abp:Telemetry:IsEnabled=false"]);
        await application.InitializeAsync();

        // Filtering on the module's namespace leaves out ABP's own modules, so the exact sequence
        // checks both that the shared module is loaded and that it comes ahead of the packages
        // module.
        Assert.Equal(
            [typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesSharedModule), typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule)],
            application.Modules.Select(m => m.Type).Where(t => t.Namespace == typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule).Namespace));
        // Assert.Single fails on zero or several registered file sets.
        var fileSet = Assert.Single(application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets);
        Assert.Equal(typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule).Assembly, fileSet.Assembly);
        // AddEmbedded<T> takes the root from T's namespace, so the expected root is the module's
        // own namespace.
        Assert.Equal("Zalvotia.Abp.AspNetCore.Mvc.UI.Packages", fileSet.RootNamespace);
    }

    /// <summary>
    /// Each row lists every file one contributor yields when built alone, in order. For example,
    /// EchartsHelperScriptContributor expects two files: its dependency's echarts.js, which matches
    /// the EchartsScriptContributor row, and then its own echartsHelper.js.
    /// </summary>
    [Theory]
    [InlineData("AMapScriptContributor", "https://webapi.amap.com/maps?v=2.0&key=YOUR_AMAP_KEY")]
    [InlineData("AnimejsScriptContributor", "/libs/animejs/anime.min.js")]
    [InlineData("AxiosScriptContributor", "/libs/axios/axios.min.js")]
    [InlineData("DataListScriptContributor", "/libs/datalist/index.js")]
    [InlineData("DateRangePickerScriptContributor", "/libs/daterangepicker/daterangepicker.js")]
    [InlineData("DateRangePickerStyleContributor", "/libs/daterangepicker/daterangepicker.css")]
    [InlineData("DocxtemplaterScriptContributor", "/libs/docxtemplater/docxtemplater.min.js", "/libs/pizzip/dist/pizzip.js",
        "/libs/pizzip/dist/pizzip-utils.js", "/libs/FileSaver/FileSaver.min.js", "/libs/docxtemplater-image-module-free/build/imagemodule.js")]
    [InlineData("EchartsScriptContributor", "/libs/echarts/echarts.js")]
    [InlineData("EchartsHelperScriptContributor", "/libs/echarts/echarts.js", "/libs/echarts/echartsHelper.js")]
    [InlineData("ElementUIScriptContributor", "/libs/vue/vue.js", "/libs/element-ui/index.js")]
    [InlineData("ElementUIStyleContributor", "/libs/element-ui/theme-chalk/index.css")]
    [InlineData("EzuiKitScriptContributor", "/libs/ezuikit-js/index.js")]
    [InlineData("Html2canvasScriptContributor", "/libs/html2canvas/html2canvas.min.js")]
    [InlineData("JqxTreeScriptContributor", "/libs/jqwidgets/jqxcore.js", "/libs/jqwidgets/jqxbuttons.js",
        "/libs/jqwidgets/jqxscrollbar.js", "/libs/jqwidgets/jqxpanel.js", "/libs/jqwidgets/jqxtree.js")]
    [InlineData("JqxTreeStyleContributor", "/libs/jqwidgets/styles/jqx.base.css")]
    [InlineData("JspdfScriptContributor", "/libs/jspdf/jspdf.umd.min.js")]
    [InlineData("LeafletScriptContributor", "/libs/leaflet/leaflet.js")]
    [InlineData("LeafletStyleContributor", "/libs/leaflet/leaflet.css")]
    [InlineData("Mars2dScriptContributor", "/libs/leaflet/leaflet.js", "/libs/mars2d/mars2d.js")]
    [InlineData("Mars2dStyleContributor", "/libs/leaflet/leaflet.css", "/libs/mars2d/mars2d.css")]
    [InlineData("MomentScriptContributor", "/libs/moment/moment.js", "/libs/moment/locale/zh-cn.js")]
    [InlineData("qrcodejsScriptContributor", "/libs/qrcodejs/qrcode.min.js")]
    [InlineData("VueUnifiedScriptContributor", "/libs/vue/vue.js", "/libs/element-ui/index.js", "/libs/axios/axios.min.js",
        "/libs/zalvotia/abp/vue-plus/utils.js", "/libs/zalvotia/abp/vue-plus/vueComponents.js", "/libs/zalvotia/abp/vue-plus/abp.jquery.vue.js")]
    [InlineData("VueUnifiedStyleContributor", "/libs/element-ui/theme-chalk/index.css")]
    [InlineData("WebUploaderScriptContributor", "/libs/webuploader/webuploader.js")]
    [InlineData("WebUploaderStyleContributor", "/libs/webuploader/webuploader.css")]
    [InlineData("zTreeScriptContributor", "/libs/ztree/js/jquery.ztree.core.js")]
    [InlineData("zTreeStyleContributor", "/libs/ztree/css/zTreeStyle/zTreeStyle.css")]
    public void Bundle_holds_the_contributor_files_after_its_dependencies_in_order(string contributor, params string[] files)
    {
        // Sequence equality compares count and order, so an extra, missing, duplicated or
        // reordered file fails.
        Assert.Equal(files, BundleBuilder.Build(Contributor(contributor)).Files);
    }

    [Fact]
    public void Contributor_reached_twice_adds_its_files_once()
    {
        // Mars2dScriptContributor already adds leaflet.js ahead of its own file, so
        // LeafletScriptContributor is already in the ordered list when it is reached as the second
        // argument and is skipped: two files result, not three.
        var bundle = BundleBuilder.Build(Contributor("Mars2dScriptContributor"), Contributor("LeafletScriptContributor"));

        Assert.Equal(["/libs/leaflet/leaflet.js", "/libs/mars2d/mars2d.js"], bundle.Files);
    }
}
