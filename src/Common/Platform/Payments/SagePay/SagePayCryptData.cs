/*
 * Field set for a Sage Pay form-integration transaction: vendor transaction code, amount and
 * currency, success and failure URLs, customer and vendor contact details, email options, full
 * billing and delivery addresses, and the basket in two forms. Every string is required at
 * construction, so each must be set even when it is unused.
 */
namespace TorroZo.Common.Platform.Payments.SagePay;

public class SagePayCryptData
{
	public required string VendorTxCode { get; set; }
	public decimal Amount { get; set; }
	public required string Currency { get; set; }
	public required string Description { get; set; }
	public required string SuccessUrl { get; set; }
	public required string FailureURL { get; set; }
	public required string CustomerName { get; set; }
	public required string CustomerEmail { get; set; }
	public required string VendorEmail { get; set; }
	/// <summary>
	/// The SendEmail choice is typed by its own enum, unlike the integer switches below.
	/// </summary>
	public SagePayTransactionSendEmailType SendEmail { get; set; }
	public required string EmailMessage { get; set; }
	public required string BillingSurname { get; set; }
	public required string BillingFirstnames { get; set; }
	public required string BillingAddress1 { get; set; }
	public required string BillingAddress2 { get; set; }
	public required string BillingCity { get; set; }
	public required string BillingPostCode { get; set; }
	public required string BillingCountry { get; set; }
	public required string BillingState { get; set; }
	public required string BillingPhone { get; set; }
	public required string DeliverySurname { get; set; }
	public required string DeliveryFirstnames { get; set; }
	public required string DeliveryAddress1 { get; set; }
	public required string DeliveryAddress2 { get; set; }
	public required string DeliveryCity { get; set; }
	public required string DeliveryPostCode { get; set; }
	public required string DeliveryCountry { get; set; }
	public required string DeliveryState { get; set; }
	public required string DeliveryPhone { get; set; }
	/// <summary>
	/// Basket and BasketXML are both required, so this type keeps the plain and XML forms of the
	/// basket side by side.
	/// </summary>
	public required string Basket { get; set; }
	/// <summary>
	/// The Gift Aid, AVS/CV2 and 3D Secure switches are plain ints rather than booleans or enums,
	/// so the values they accept are not limited here.
	/// </summary>
	public int AllowGiftAid { get; set; }
	public int ApplyAVSCV2 { get; set; }
	public int Apply3DSecure { get; set; }
	public required string BasketXML { get; set; }
}
