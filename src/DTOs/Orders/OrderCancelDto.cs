/*
 * Carries an optional cancellation reason, validated to at most 2000 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroZo.DTOs.Orders;

public class OrderCancelDto
{
    [StringLength(2000, ErrorMessage = "Cancellation reason must be 2000 characters or less")]
    public string? Reason { get; set; }
}
