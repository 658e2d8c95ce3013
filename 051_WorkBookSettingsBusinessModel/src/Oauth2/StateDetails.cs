/*
 * Carries the resource, name, settings id and scope id saved under an OAuth 2.0 state id. Scope
 * casts ScopeId, so ScopeId must hold a valid scope value.
 */
using OAuthScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class StateDetails
{
    public StateDetails(int resourceId, string name, int settingsId, int scopeId)
    {
        Name = name;
        ResourceId = resourceId;
        SettingsId = settingsId;
        ScopeId = scopeId;
    }
    
    public string Name { get; private set;}
    public int ResourceId { get; private set; }
    public int SettingsId  {get; private set; }
    public int ScopeId { get; private set; }
    public OAuthScope Scope => (OAuthScope)ScopeId;
}
