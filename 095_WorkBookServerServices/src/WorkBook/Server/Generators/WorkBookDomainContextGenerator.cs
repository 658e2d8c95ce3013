namespace WorkBook.Server.Generators
{
    using Microsoft.ServiceModel.DomainServices.Tools.TextTemplate.CSharpGenerators;

    /// <summary>
    /// Our subclass of a DomainContextGenerator in order to override how our DomainContext is defined and generated.
    /// </summary>
    public class WorkBookDomainContextGenerator : CSharpDomainContextGenerator
    {
        /// <summary>
        /// Gets the text that needs to be output.
        /// </summary>
        /// <returns>Our new class text.</returns>
        public override string TransformText()
        {
            // A plain text replace. It changes the generated base class only where the base text
            // uses exactly this fully qualified name.
            return base.TransformText().Replace(": System.ServiceModel.DomainServices.Client.DomainContext", ": WorkBookDomainContext");
        }

        /// <summary>
        /// Output the class definition.
        /// </summary>
        protected override void GenerateClassDeclaration()
        {
            // Written before the class declaration because the replaced base class is named
            // without a namespace.
            this.WriteLine("using WorkBook.Client.Common;");

            base.GenerateClassDeclaration();
        }
    }
}
