namespace GARTATRO.Models
{
    /// <summary>The licensing server's answer to the activation-URL request.</summary>
    public class GetActivationUrlResponseDto
    {
        public string baseURL { get; set; }
    }

    /// <summary>The body of the activation request.</summary>
    public class SubmitLicenseRequestDto
    {
        public string key { get; set; }
        public string installid { get; set; }
    }
}
