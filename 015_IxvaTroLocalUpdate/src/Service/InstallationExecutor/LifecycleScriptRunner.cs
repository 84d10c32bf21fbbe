/*
 * Runs a lifecycle handler script through ScriptRunner and returns its output objects. The script
 * gets the lifecycle stage and, for a dependency update, that dependency's upgrade code and
 * versions as named parameters.
 */
using System;
using System.Collections.Generic;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.Shell.PowerShell;
using System.Linq;
using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor
{
    public static class LifecycleScriptRunner
    {
        /// <summary>
        /// Runs lifecycle handler script content with the lifecycle stage and, when given,
        /// the dependency being updated as parameters.
        /// </summary>
        /// <param name="script">script raw string</param>
        /// <param name="lifecycleStage">Current lifecycle stage</param>
        public static IEnumerable<object> RunLifecycleHandlerScript(string script,
            LifecycleStage lifecycleStage, DependencyUpdate? dependencyBeingUpdated = null)
        {
            var defaultParameters = new[]
            {
                "-LifecycleStage", lifecycleStage.ToString()
            };

            var dependencyParameters = Array.Empty<string>();
            if (dependencyBeingUpdated != null)
            {
                // Only the upgrade code is wrapped in single quotes, so it reaches the script as a
                // quoted string. The versions are passed as they are.
                dependencyParameters = new[]
                {
                    $"-DependencyUpgradeCode", $"'{dependencyBeingUpdated.UpgradeCode}'",
                    $"-DependencyPreviousVersion", dependencyBeingUpdated.PreviousVersion,
                    $"-DependencyNewVersion", dependencyBeingUpdated.NewVersion
                };
            }
            
            using var scriptRunner = new ScriptRunner();

            // Parameters are flat name/value pairs: the stage comes first, then the dependency
            // trio. Without a dependency, only -LifecycleStage and the stage name are passed.
            return scriptRunner.RunFile(script, defaultParameters.Concat(dependencyParameters));
        }
    }
}
