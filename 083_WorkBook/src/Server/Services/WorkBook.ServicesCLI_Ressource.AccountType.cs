namespace WorkBook.Server.Services {
    
    public sealed partial class Ressource {
        
        /// <summary>
        /// Written from its caller (ResourceFilterControl, no file holds it): the resource type that the resource list
        /// service's GetRessources filters on (RessourceType), with the values of the service's RessourceType.
        /// </summary>
        public enum RessourceteAccountType {
            Employee = 2,
            AdressProject = 3,
        }
    }
}
