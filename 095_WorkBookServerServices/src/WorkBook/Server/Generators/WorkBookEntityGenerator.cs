namespace WorkBook.Server.Generators
{
    using Microsoft.ServiceModel.DomainServices.Tools.TextTemplate.CSharpGenerators;

    /// <summary>
    /// Our subclass of a EntityGenerator in order to override how our Entities are defined and generated.
    /// </summary>
    public class WorkBookEntityGenerator : CSharpEntityGenerator
    {
        /// <summary>
        /// Gets the text that needs to be output.
        /// </summary>
        /// <returns>Our new class text.</returns>
        public override string TransformText()
        {
            // transform to remove box sizing to avoid Silverlight bug where width and height return zero
            return base.TransformText().Replace(", MaxWidth=Infinity", string.Empty);
        }
    }
}
