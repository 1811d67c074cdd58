namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A social web site a scene can be published to
    /// </summary>
    public interface ISocialSiteIntegration
    {
    }
}
