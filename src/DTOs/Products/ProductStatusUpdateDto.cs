/*
 * Carries a product status as a plain string, empty by default.
 */
namespace TorroZo.DTOs.Products;

public class ProductStatusUpdateDto
{
    public string Status { get; set; } = string.Empty;
}
