/*
 * Mutable holder for a user's authentication flag, name, numeric ids and role string.
 */
namespace LorlaNor.Core.Configuration;

public class CurrentUser
{
    public bool IsAuthenticated { get; set; }

    public string Name { get; set; }   
    
    public int Id { get; set; }   
    
    public int RoleId { get; set; }   
    
    public string AuthSaferRole { get; set; }   
}
