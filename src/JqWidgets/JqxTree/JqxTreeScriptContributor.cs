/*
 * Adds the five jqwidgets scripts used for the tree widget to a bundle, in a fixed order.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.JqWidgets.JqxTree;

public class JqxTreeScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        // Bundle files keep the order they were added in, so jqxcore.js loads first and jqxtree.js
        // loads last.
        context.Files.Add("/libs/jqwidgets/jqxcore.js");
        context.Files.Add("/libs/jqwidgets/jqxbuttons.js");
        context.Files.Add("/libs/jqwidgets/jqxscrollbar.js");
        context.Files.Add("/libs/jqwidgets/jqxpanel.js");
        context.Files.Add("/libs/jqwidgets/jqxtree.js");
    }
}
