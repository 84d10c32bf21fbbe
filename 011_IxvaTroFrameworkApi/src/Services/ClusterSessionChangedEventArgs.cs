/*
 * Event arguments for a cluster session change, carrying nothing beyond EventArgs.
 */
namespace IxvaTro.Framework.Api.Services;

public class ClusterSessionChangedEventArgs : EventArgs
{
    
}
