#pragma warning disable 1591

namespace Zalvivan.V1
{
    using Simple.OData.Client;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Contains extensions for executing actions specific to Analytic Rule rules.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static class AnalyticRuleActionExtensions
    {
        /// <summary>
        /// Set Analytic Rules
        /// </summary>
        /// <param name="client">The client binding this call.</param>
        /// <param name="Input">New indexing rules</param>
        /// <param name="cancellationToken">Used to cancel operations started from this method.</param>
        /// <seealso cref="AnalyticRule.ActionNames.SetRules"/>
        /// <exception cref="ServiceException">Thrown if the Action could not be completed.</exception>
        public static Task SetRulesAsync(this IBoundClient<AnalyticRule> client, NewAnalyticRules Input, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Action(AnalyticRule.ActionNames.SetRules);
            var uploadObject = new { Input };
            client.Set(uploadObject);
            return client.ExecuteAsync(cancellationToken);
        }

    }
}
#pragma warning restore 1591
