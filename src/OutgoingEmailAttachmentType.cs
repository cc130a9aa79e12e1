/*
 * Two-value enum marking an outgoing email attachment as BusinessCard (0) or Photo (1).
 */
namespace PELDEBEX.ServerCluster.Server
{   
    public enum OutgoingEmailAttachmentType
	{
		BusinessCard,		
		Photo
	}
}
