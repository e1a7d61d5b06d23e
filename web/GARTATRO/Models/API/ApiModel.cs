namespace GARTATRO.Models.API
{
    /// <summary>The base of the models that the API returns.</summary>
    public abstract class ApiModel
    {
    }
}
