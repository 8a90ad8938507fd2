/*
 * Supplies the date range picker's script and stylesheet as two separate contributors, so script
 * bundles and style bundles each register just their own file type.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.DateRangePicker;

public class DateRangePickerScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/daterangepicker/daterangepicker.js");
    }
}

public class DateRangePickerStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/daterangepicker/daterangepicker.css");
    }
}
