/*
 * Extends AppMenu with three strings that stay null until assigned.
 */
using GalbeLor.CMS.Model;

public class AppMenuDto : AppMenu
{
    public string Application { get; set; } = null!;
    public string SubUrl { get; set; } = null!;
    public string MasterName { get; set; } = null!;
}
