namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// The document the player chose to upload and whether the upload is done.
    /// </summary>
    public class DocumentUploadModel
    {
        public string Name { get; set; }

        public bool DualSided { get; set; }

        public bool IsUploaded { get; set; }
    }
}
