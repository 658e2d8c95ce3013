/*
 * Plugin that registers the preview service with the app host and then loads an ImageMagick
 * security policy from policy.xml. The policy file is looked for in the application base directory
 * and then in its bin folder. Any failure while loading it is logged, not thrown.
 */
using System;
using System.IO;
using ImageMagick;
using ImageMagick.Configuration;
using Microsoft.Extensions.Logging;
using ServiceStack;

namespace WorkBook.Documents.Preview.Module
{
    public class PreviewModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            var logger = appHost.Resolve<ILoggerFactory>().CreateLogger<PreviewModule>();
            
            // Registered before the policy is loaded, so the service is available even if
            // ImageMagick setup fails or is skipped.
            appHost.RegisterService<Services.PreviewService>();
            try
            {
                var baseDir = AppDomain.CurrentDomain.BaseDirectory;
                var policyPath = Path.Combine(baseDir, "policy.xml");
                if (!File.Exists(policyPath))
                {
                    policyPath = Path.Combine(Path.Combine(baseDir, "bin"), "policy.xml");
                }
                
                if (!File.Exists(policyPath))
                {
                    logger.LogWarning("Policy configuration for MagickNET was not found at: {BaseDirPath} or {BinPath}", baseDir, Path.Combine(Path.Combine(baseDir, "bin")));
                    // Without a policy file, MagickNET.Initialize is never called and registration
                    // ends with only a warning.
                    return;
                }

                var data = File.ReadAllText(policyPath);
                IConfigurationFiles configuration = ConfigurationFiles.Default;
                // The file's text is used as the policy in the default configuration before
                // ImageMagick is initialised.
                configuration.Policy.Data = data;

                MagickNET.Initialize(configuration);  
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Policy configuration for MagickNET failed to be loaded");
            }
        }
    }
}
