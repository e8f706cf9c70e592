/*
 * Holds string constants that name MongoDB collections and the keys stored in their documents, so
 * query, projection and mapping code can refer to a symbol instead of retyping a literal. Each
 * nested static class stands for one collection: its Name constant is the collection name passed
 * to calls such as GetCollection, and an inner Fields class, where present, lists the document
 * keys for that collection. The Legacy, Auth and Security groups add one more level, so their
 * paths read like DbSchema.Legacy.Users.Name or DbSchema.Security.Permissions.Fields.Code. Nothing
 * runs and no state is kept. Every value is a const, so C# copies the string into each caller at
 * compile time, and a changed value only reaches code that is rebuilt.
 */
namespace TorroZo.Common.Platform;

/// <summary>
/// Centralized catalog of MongoDB database, collection, and field name constants.
/// <para>
/// Usage example:
/// <code>
///   var collection = Database.GetCollection&lt;Product&gt;(DbSchema.Products.Name);
/// </code>
/// </para>
/// </summary>
public static class DbSchema
{
    // ─── Unified key-name constants (shared across SQL-era and Mongo-era code) ───

    /// <summary>MongoDB internal ObjectId field.</summary>
    public const string ObjectId = "_id";

    /// <summary>Standard GUID-based primary key for migrated SQL entities.</summary>
    public const string Id = "id";

    /// <summary>Standard name / title field.</summary>
    public const string Name = "name";

    /// <summary>Wildcard field projection &amp; JSON serialization.</summary>
    public const string AllFields = "*";

    // ─── Biz – Products ────────────────────────────────────────────────────────

    public static class ProductVariants
    {
        /// <summary>
        /// Collection name reached through DbSchema.ProductVariants;
        /// DbSchema.Legacy.ProductVariants.Name is a separate constant holding productVariants, so
        /// the two paths address different collections. Inside this class an unqualified Name binds
        /// to this constant and not to DbSchema.Name, because C# resolves a simple name in the
        /// innermost enclosing scope first.
        /// </summary>
        public const string Name = "biz_product_variants";

        /// <summary>
        /// Fields is declared as a plain class rather than a static one, so the compiler accepts
        /// new DbSchema.ProductVariants.Fields(), but the instance has no members. Constants are
        /// read through the type: DbSchema.ProductVariants.Fields.Name yields name, the same string
        /// as the top-level DbSchema.Name.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Within Fields this Name hides ProductVariants.Name. Code written inside Fields that
            /// needs the collection name must qualify it as ProductVariants.Name, or it silently
            /// gets the key name instead of biz_product_variants.
            /// </summary>
            public const string Name = "name";
        }
    }

    // ─── Core – Domains ────────────────────────────────────────────────────────

    public static class Domains
    {
        /// <summary>
        /// Collection name core_domains. The Legacy group lists its own DomainNames entry with the
        /// value domainNames and no field keys, so code that moves between the two must switch the
        /// collection constant and must not assume the key below exists there.
        /// </summary>
        public const string Name = "core_domains";

        public class Fields
        {
            /// <summary>
            /// This key is spelled in camelCase, unlike the snake_case keys of other core_
            /// collections in this catalog, such as core_address_locations and core_categories. A
            /// filter written as root_domain_name would name a different key and match none of the
            /// documents stored under rootDomainName.
            /// </summary>
            public const string RootDomainName = "rootDomainName";
        }
    }

    // ─── Legacy parity collections (SQL-era shape parity) ─────────────────────

    public static class Legacy
    {
        /// <summary>
        /// Legacy reuses many top-level class names with different values: DbSchema.Users.Name is
        /// core_users, while DbSchema.Legacy.Users.Name is users. The qualifier therefore decides
        /// which collection is reached. Code that imports both DbSchema and DbSchema.Legacy with
        /// using static gets an ambiguous-reference compile error for such shared names and must
        /// qualify them.
        /// </summary>
        public static class Users
        {
            /// <summary>
            /// Legacy users collection. Both this Fields class and DbSchema.Users.Fields define
            /// Email as email and Status as status, so a filter built from either class produces
            /// the same key, whichever of the two collections it is run against.
            /// </summary>
            public const string Name = "users";

            public class Fields
            {
                /// <summary>
                /// The padded spacing before the equals signs is layout only; each value is the
                /// exact camelCase key. Because these are const, renaming a value needs every
                /// dependent assembly recompiled, or old builds keep using the previous string.
                /// </summary>
                public const string Email        = "email";
                /// <summary>
                /// PasswordHash and SecurityStamp have constants only in this legacy class.
                /// DbSchema.Users.Fields lists just Email, Username and Status, so code that reads
                /// these two keys has no core-side constant to switch to.
                /// </summary>
                public const string PasswordHash = "passwordHash";
                public const string SecurityStamp = "securityStamp";
                public const string Status       = "status";
            }
        }

        public static class Contacts
        {
            /// <summary>
            /// Legacy contacts collection with camelCase keys, while DbSchema.Contacts
            /// (core_contacts) spells the same concepts in snake_case. For example, a sort on the
            /// legacy collection uses lastName and one on the core collection uses last_name, so a
            /// filter built from the wrong class names a key those documents do not carry.
            /// </summary>
            public const string Name = "contacts";

            public class Fields
            {
                /// <summary>
                /// Salutation, Gender, Birthday, Occupation and Department have no counterpart in
                /// DbSchema.Contacts.Fields, which lists only FirstName, MiddleName, LastName and
                /// PrimaryEmail. This legacy class names no email key at all.
                /// </summary>
                public const string Salutation  = "salutation";
                public const string FirstName   = "firstName";
                public const string LastName    = "lastName";
                public const string MiddleName  = "middleName";
                public const string Gender      = "gender";
                public const string Birthday    = "birthday";
                public const string Occupation  = "occupation";
                public const string Department  = "department";
                /// <summary>
                /// The catalog names three separate phone keys. A lookup meant to cover every phone
                /// number written under these keys has to test homePhoneNumber, workPhoneNumber and
                /// mobilePhoneNumber each in turn.
                /// </summary>
                public const string HomePhoneNumber = "homePhoneNumber";
                public const string WorkPhoneNumber = "workPhoneNumber";
                public const string MobilePhoneNumber = "mobilePhoneNumber";
                /// <summary>
                /// The timestamp keys here follow createdOnUtc and lastUpdatedOnUtc. Banners and
                /// SiteLayouts use updatedOnUtc, and Notifications uses createdAt, so shared audit
                /// code cannot assume one spelling across collections.
                /// </summary>
                public const string CreatedOnUtc = "createdOnUtc";
                public const string LastUpdatedOnUtc = "lastUpdatedOnUtc";
            }
        }

        public static class Languages
        {
            /// <summary>
            /// Legacy languages collection. Alpha2 is alpha2 here and also in
            /// DbSchema.Languages.Fields, so a lookup by that key reads the same field name in both
            /// collections. Only the core class also names a name key.
            /// </summary>
            public const string Name = "languages";

            public class Fields
            {
                public const string Alpha2 = "alpha2";
            }
        }

        public static class MeasureUnits
        {
            /// <summary>
            /// Legacy measureUnits collection. The top-level MeasureUnits class points at
            /// biz_measures and defines no field keys, so Name and PluralName below have no
            /// core-side constants.
            /// </summary>
            public const string Name = "measureUnits";

            public class Fields
            {
                /// <summary>
                /// This Name hides the enclosing MeasureUnits.Name.
                /// DbSchema.Legacy.MeasureUnits.Name is measureUnits, while
                /// DbSchema.Legacy.MeasureUnits.Fields.Name is name.
                /// </summary>
                public const string Name = "name";
                public const string PluralName = "pluralName";
            }
        }

        public static class AccountCurrencies
        {
            /// <summary>
            /// The Legacy names from here on mix camelCase, PascalCase, underscores and a vw_
            /// prefix, and each must be passed exactly as written. The top-level AccountCurrencies
            /// class names a different collection, account_currencies.
            /// </summary>
            public const string Name = "vw_AccountCurrencies_2025";
        }

        public static class AccountCustomRoles
        {
            /// <summary>
            /// PascalCase names joined by underscores. Neither of the two account-role entries here
            /// has field keys or a top-level class with the same name; the top level has Roles and
            /// UserRoles instead.
            /// </summary>
            public const string Name = "TorroZoAccounts_CustomUserRoles";
        }

        public static class AccountUserRoleAssociations
        {
            public const string Name = "TorroZoAccounts_UsersInRoles";
        }

        public static class AddressAccountAssociations
        {
            /// <summary>
            /// Unlike the earlier Legacy Fields classes, this one is static and cannot be
            /// instantiated. Reading DbSchema.Legacy.AddressAccountAssociations.Fields.AccountId
            /// works the same in both forms and yields accountId.
            /// </summary>
            public const string Name = "Address_Account_Associations";

            public static class Fields
            {
                /// <summary>
                /// accountId is also the value of
                /// ContactAccountAssociations.Fields.MerchantLegacyId and of
                /// EmailMessages.Fields.AccountId. Campaigns, Products, SalesChannels and other
                /// top-level classes spell AccountId as account_id, so the constant must come from
                /// the class of the collection being queried.
                /// </summary>
                public const string AccountId = "accountId";
            }
        }

        public static class AddressCustomerAssociations
        {
            public const string Name = "Address_Customer_Associations";

            public static class Fields
            {
                /// <summary>
                /// customerId matches the camelCase strings in PromotionUsages.Fields.CustomerId
                /// and SearchHistory.Fields.CustomerId, so the same key name appears in all three
                /// collections.
                /// </summary>
                public const string CustomerId = "customerId";
            }
        }

        public static class AddressLocations
        {
            /// <summary>
            /// Many Legacy entries from here on carry only Name, so this catalog supplies no field
            /// keys for them.
            /// </summary>
            public const string Name = "addressLocations";
        }

        public static class Addresses
        {
            /// <summary>
            /// Legacy addresses collection. DbSchema.Addresses.Name is core_addresses, and only
            /// that core class lists a field key.
            /// </summary>
            public const string Name = "addresses";
        }

        public static class AppAuthorizations
        {
            /// <summary>
            /// The three app_ collections keep snake_case names inside the Legacy group. The top
            /// level adds app_clients, which has no legacy counterpart.
            /// </summary>
            public const string Name = "app_authorizations";
        }

        public static class AppScopes
        {
            public const string Name = "app_scopes";
        }

        public static class AppTokens
        {
            public const string Name = "app_tokens";
        }

        public static class AssetDefinitions
        {
            /// <summary>
            /// Legacy assetDefinitions collection. Its top-level counterpart is
            /// core_asset_definitions; neither lists field keys.
            /// </summary>
            public const string Name = "assetDefinitions";
        }

        public static class Brands
        {
            /// <summary>
            /// Legacy brands collection. DbSchema.Brands.Name is biz_brands, so code reading one
            /// must not pass the other's constant.
            /// </summary>
            public const string Name = "brands";
        }

        public static class BusinessEventAssociations
        {
            /// <summary>
            /// Legacy businessEventAssociations collection. The top-level BusinessEventAssociations
            /// class addresses core_business_event_associations instead.
            /// </summary>
            public const string Name = "businessEventAssociations";
        }

        public static class BusinessEventCampaignAssociations
        {
            /// <summary>
            /// Ten Legacy names, from here through Business_Events_Targets, share the
            /// Business_Events_ prefix and differ only in the suffix. MongoDB creates a collection
            /// on the first insert into an unknown name, so a misspelt suffix would quietly start a
            /// new collection. Referring to these constants keeps each suffix exact.
            /// </summary>
            public const string Name = "Business_Events_Campaigns";
        }

        public static class BusinessEventContactAssociations
        {
            public const string Name = "Business_Events_Contacts";
        }

        public static class BusinessEventCustomerAssociations
        {
            public const string Name = "Business_Events_Customers";
        }

        public static class BusinessEventLeadAssociations
        {
            public const string Name = "Business_Events_Leads";
        }

        public static class BusinessEventOpportunityAssociations
        {
            public const string Name = "Business_Events_Opportunities";
        }

        public static class BusinessEventOrderAssociations
        {
            public const string Name = "Business_Events_Orders";
        }

        public static class BusinessEventPaymentTransactionAssociations
        {
            public const string Name = "Business_Events_PaymentTransactions";
        }

        public static class BusinessEventQuoteAssociations
        {
            public const string Name = "Business_Events_Quotes";
        }

        public static class BusinessEventRecurringConfigs
        {
            /// <summary>
            /// The recurring entry uses the suffix Recurring, while its top-level counterpart is
            /// core_business_event_recurring_configs.
            /// </summary>
            public const string Name = "Business_Events_Recurring";
        }

        public static class BusinessEventTargetAssociations
        {
            public const string Name = "Business_Events_Targets";
        }

        public static class BusinessEvents
        {
            /// <summary>
            /// Legacy businessEvents collection; the top-level BusinessEvents class addresses
            /// core_business_events.
            /// </summary>
            public const string Name = "businessEvents";
        }

        public static class CampaignTypes
        {
            /// <summary>
            /// Legacy campaignTypes collection with no keys. The top-level CampaignTypes class
            /// (biz_campaign_types) is the one that lists name, description and account_id.
            /// </summary>
            public const string Name = "campaignTypes";
        }

        public static class Campaigns
        {
            /// <summary>
            /// Legacy campaigns collection. Only the top-level Campaigns class, at biz_campaigns,
            /// provides field keys.
            /// </summary>
            public const string Name = "campaigns";
        }

        public static class CartItems
        {
            /// <summary>
            /// Legacy cartItems collection. The top-level CartItems class addresses
            /// website_cart_items.
            /// </summary>
            public const string Name = "cartItems";
        }

        public static class ContactAccountAssociations
        {
            /// <summary>
            /// Legacy contactsAccounts collection. MerchantLegacyId below is named differently from
            /// its value: the stored key is accountId, the same string as
            /// AddressAccountAssociations.Fields.AccountId. For example, a filter on
            /// MerchantLegacyId equal to some id matches documents whose accountId holds that id.
            /// </summary>
            public const string Name = "contactsAccounts";

            /// <summary>
            /// Spec-aligned business account identifier (Section 7.7).
            /// Value maps to the legacy wire key <c>accountId</c> for round-trip safety.
            /// </summary>
            public static class Fields
            {
                public const string MerchantLegacyId = "accountId"; // → BusinessAccount.Id (TNT-xxx) [LEGACY DATA]
            }
        }

        public static class ContactCustomerAssociations
        {
            /// <summary>
            /// contactsCustomers and contactsUsers have no top-level counterparts and no field keys
            /// here.
            /// </summary>
            public const string Name = "contactsCustomers";
        }

        public static class ContactUserAssociations
        {
            public const string Name = "contactsUsers";
        }

        public static class Countries
        {
            /// <summary>
            /// Legacy countries collection. DbSchema.Countries.Name is core_countries, whose Fields
            /// add name, two_letter_iso_code and display.
            /// </summary>
            public const string Name = "countries";
        }

        public static class CrmAccountTypes
        {
            /// <summary>
            /// CrmAccounts_Types and CrmAccounts are PascalCase and have no top-level counterpart
            /// in this catalog.
            /// </summary>
            public const string Name = "CrmAccounts_Types";
        }

        public static class CrmAccounts
        {
            public const string Name = "CrmAccounts";
        }

        public static class Currencies
        {
            public const string Name = "currencies";
        }

        /// <summary>
        /// Currencies_Accounts and Currencies_Sites are the legacy names. The top level uses
        /// currency_in_accounts and currency_in_sites, through classes with the same CurrencyIn
        /// names.
        /// </summary>
        public static class CurrencyInAccounts
        {
            public const string Name = "Currencies_Accounts";
        }

        public static class CurrencyInSites
        {
            public const string Name = "Currencies_Sites";
        }

        /// <summary>
        /// Legacy customEntities collection. The top-level CustomEntities (biz_custom_entities)
        /// lists name, description, account_id and entity_type.
        /// </summary>
        public static class CustomEntities
        {
            public const string Name = "customEntities";
        }

        public static class CustomerGroups
        {
            public const string Name = "customerGroups";
        }

        public static class CustomerLoyaltyMetrics
        {
            /// <summary>
            /// Seven report names share a vw_Reports_ prefix: three with Customer_ here and below,
            /// and four with Merchant_ further on. None has field keys or a top-level counterpart.
            /// CustomerOrderSummary and vw_SortedProductSummary sit outside that prefix.
            /// </summary>
            public const string Name = "vw_Reports_Customer_LoyaltyMetrics";
        }

        public static class CustomerOrderSummaryReport
        {
            /// <summary>
            /// CustomerOrderSummary has no prefix and is PascalCase. Its class name adds Report,
            /// which the stored name does not contain.
            /// </summary>
            public const string Name = "CustomerOrderSummary";
        }

        public static class CustomerRiskOpportunityMetrics
        {
            public const string Name = "vw_Reports_Customer_RiskOpportunityMetrics";
        }

        public static class CustomerValueMetrics
        {
            public const string Name = "vw_Reports_Customer_CustomerValueMetrics";
        }

        public static class Customers
        {
            /// <summary>
            /// Legacy customers collection; the top-level Customers class addresses biz_customers
            /// and adds a name key.
            /// </summary>
            public const string Name = "customers";
        }

        public static class DataFormRecords
        {
            /// <summary>
            /// dataFormRecords and dataForms map to biz_data_form_records and biz_data_forms at the
            /// top level.
            /// </summary>
            public const string Name = "dataFormRecords";
        }

        public static class DataForms
        {
            public const string Name = "dataForms";
        }

        public static class DomainNames
        {
            /// <summary>
            /// Legacy domainNames collection. The top-level Domains class uses a different
            /// collection, core_domains, with a rootDomainName key.
            /// </summary>
            public const string Name = "domainNames";
        }

        public static class EntityCategories
        {
            /// <summary>
            /// Six entity-prefixed Legacy names start here: entityCategories, entityFieldGroups,
            /// entityFieldValuesProductVariant, entityFieldValues, entityFields and entitySettings.
            /// None has a top-level class with the same name.
            /// </summary>
            public const string Name = "entityCategories";
        }

        public static class EntityFieldGroups
        {
            public const string Name = "entityFieldGroups";
        }

        public static class EntityFieldValueInProductVariant
        {
            /// <summary>
            /// The class name reads EntityFieldValueInProductVariant, but the stored value is
            /// entityFieldValuesProductVariant, with a plural Values and no In. Callers should use
            /// the constant rather than rebuild the string from the class name.
            /// </summary>
            public const string Name = "entityFieldValuesProductVariant";
        }

        public static class EntityFieldValues
        {
            public const string Name = "entityFieldValues";
        }

        public static class EntityFields
        {
            public const string Name = "entityFields";
        }

        public static class EntitySettings
        {
            public const string Name = "entitySettings";
        }

        public static class FileItems
        {
            /// <summary>
            /// Legacy fileItems collection. The top-level FileItems class addresses
            /// storage_file_items and lists the direct-access keys.
            /// </summary>
            public const string Name = "fileItems";
        }

        public static class InventoryLocations
        {
            /// <summary>
            /// inventoryLocations has no top-level counterpart in this catalog.
            /// </summary>
            public const string Name = "inventoryLocations";
        }

        public static class Jobs
        {
            /// <summary>
            /// Legacy Jobs is capitalised, and the top-level Jobs.Name is jobs in lower case. The
            /// two strings differ only in letter case, and MongoDB treats collection names as
            /// case-sensitive.
            /// </summary>
            public const string Name = "Jobs";
        }

        public static class LeadSources
        {
            public const string Name = "leadSources";
        }

        public static class Leads
        {
            public const string Name = "leads";
        }

        public static class LicenseEntitlements
        {
            /// <summary>
            /// licenseEntitlements and licenses map to core_license_entitlements and core_licenses
            /// at the top level.
            /// </summary>
            public const string Name = "licenseEntitlements";
        }

        public static class Licenses
        {
            public const string Name = "licenses";
        }

        public static class MailAccounts
        {
            /// <summary>
            /// mailAccounts and mailServers map to messaging_mail_accounts and
            /// messaging_mail_servers at the top level.
            /// </summary>
            public const string Name = "mailAccounts";
        }

        public static class MailServers
        {
            public const string Name = "mailServers";
        }

        public static class Manufacturers
        {
            public const string Name = "manufacturers";
        }

        public static class MeasureUnitGroups
        {
            /// <summary>
            /// measureUnitGroups has no top-level counterpart. The class MeasureUnitInProducts
            /// below stores measureUnitsInProducts, and ProductMeasureUnits stores
            /// productMeasureUnits; these are two distinct names.
            /// </summary>
            public const string Name = "measureUnitGroups";
        }

        public static class MeasureUnitInProducts
        {
            public const string Name = "measureUnitsInProducts";
        }

        public static class MerchantCustomerEfficiencyMetrics
        {
            /// <summary>
            /// The four vw_Reports_Merchant_ names differ only in their last segment, so a one-word
            /// slip addresses a different report collection.
            /// </summary>
            public const string Name = "vw_Reports_Merchant_CustomerEfficiencyMetrics";
        }

        public static class MerchantCustomerEngagementMetrics
        {
            public const string Name = "vw_Reports_Merchant_CustomerEngagementMetrics";
        }

        public static class MerchantCustomerLoyaltyMetrics
        {
            public const string Name = "vw_Reports_Merchant_CustomerLoyaltyMetrics";
        }

        public static class MerchantCustomerValueMetrics
        {
            public const string Name = "vw_Reports_Merchant_CustomerValueMetrics";
        }

        public static class MessageSenders
        {
            /// <summary>
            /// messageSenders and messageTemplates map to message_senders and message_templates at
            /// the top level.
            /// </summary>
            public const string Name = "messageSenders";
        }

        public static class MessageTemplates
        {
            public const string Name = "messageTemplates";
        }

        public static class Messages
        {
            /// <summary>
            /// This value, messages, equals the top-level Messages.Name. Both constants therefore
            /// reach the same collection in a given database, unlike most Legacy and top-level
            /// pairs.
            /// </summary>
            public const string Name = "messages";
        }

        public static class TorroZoAccounts
        {
            /// <summary>
            /// Legacy accounts collection in camelCase. It has no field keys here.
            /// </summary>
            public const string Name = "torroZoAccounts";
        }

        public static class TorroZoRoles
        {
            /// <summary>
            /// The class is named for roles, but the stored value is just roles. The top-level
            /// Roles class addresses core_roles.
            /// </summary>
            public const string Name = "roles";
        }

        public static class OSiteMenus
        {
            /// <summary>
            /// OSiteMenus starts with a capital O, while OSites below stores oSites. Casing differs
            /// between these two sibling names.
            /// </summary>
            public const string Name = "OSiteMenus";
        }

        public static class OSites
        {
            public const string Name = "oSites";
        }

        public static class Opportunities
        {
            public const string Name = "opportunities";
        }

        public static class OpportunityStages
        {
            /// <summary>
            /// opportunities and opportunityStages map to biz_opportunities and
            /// biz_opportunity_stages at the top level.
            /// </summary>
            public const string Name = "opportunityStages";
        }

        public static class PageCategories
        {
            /// <summary>
            /// pageCategories and postCategories have no top-level counterparts; the top level has
            /// only one Categories class, at core_categories.
            /// </summary>
            public const string Name = "pageCategories";
        }

        public static class PaymentMethods
        {
            /// <summary>
            /// The three payment names map to payments_methods, payment_solutions and
            /// payments_transactions at the top level. Note that the prefix is payments_ for two of
            /// them and payment_ for one.
            /// </summary>
            public const string Name = "paymentMethods";
        }

        public static class PaymentSolutions
        {
            public const string Name = "paymentSolutions";
        }

        public static class PaymentTransactions
        {
            public const string Name = "paymentTransactions";
        }

        public static class PostCategories
        {
            public const string Name = "postCategories";
        }

        public static class PremiseLocations
        {
            public const string Name = "premiseLocations";
        }

        public static class ProductBom
        {
            /// <summary>
            /// Legacy productBom collection; its top-level counterpart is biz_product_bom.
            /// </summary>
            public const string Name = "productBom";
        }

        public static class ProductCategories
        {
            public const string Name = "productCategories";
        }

        public static class ProductMeasureUnits
        {
            public const string Name = "productMeasureUnits";
        }

        public static class ProductPerformance
        {
            /// <summary>
            /// The legacy class is ProductPerformance, singular. The top-level class is
            /// ProductPerformances, plural, at biz_product_performance, so the class name alone
            /// does not tell the two apart.
            /// </summary>
            public const string Name = "productPerformance";
        }

        public static class ProductPictures
        {
            /// <summary>
            /// The class is ProductPictures, but the stored value begins with fileItems, so
            /// searching for the class name's text will not find this collection name.
            /// </summary>
            public const string Name = "fileItemsProductPictures";
        }

        public static class ProductPromoterAssociations
        {
            public const string Name = "productPromoterAssociations";
        }

        public static class ProductReviews
        {
            public const string Name = "productReviews";
        }

        public static class ProductSortingOrderReport
        {
            /// <summary>
            /// The class name mentions sorting order and a report, while the stored value is
            /// vw_SortedProductSummary. The constant is the only link between them.
            /// </summary>
            public const string Name = "vw_SortedProductSummary";
        }

        public static class ProductStock
        {
            /// <summary>
            /// Legacy productStock collection; the top-level ProductStock class addresses
            /// biz_stock.
            /// </summary>
            public const string Name = "productStock";
        }

        public static class ProductStockOperationLogs
        {
            /// <summary>
            /// This legacy name is snake_case, unlike most of its Legacy neighbours. The top-level
            /// ProductStockOperationLogs class addresses biz_stock_operations.
            /// </summary>
            public const string Name = "product_stock_operation_logs";
        }

        public static class ProductVariants
        {
            public const string Name = "productVariants";
        }

        public static class Products
        {
            /// <summary>
            /// Legacy products collection with no keys. The top-level Products class, at
            /// biz_products, carries the full snake_case key list.
            /// </summary>
            public const string Name = "products";
        }

        public static class Projects
        {
            public const string Name = "projects";
        }

        public static class PromotionCodes
        {
            public const string Name = "promotionCodes";
        }

        public static class PromotionCriteria
        {
            public const string Name = "promotionCriteria";
        }

        public static class PromotionUseHistory
        {
            public const string Name = "promotionUseHistory";
        }

        public static class Promotions
        {
            /// <summary>
            /// The four promotion names map to biz_promotion_codes, biz_promotion_criteria,
            /// biz_promotion_use_history and biz_promotions at the top level.
            /// </summary>
            public const string Name = "promotions";
        }

        public static class QuoteItems
        {
            public const string Name = "quoteItems";
        }

        public static class SalesChannels
        {
            public const string Name = "salesChannels";
        }

        public static class SalesOrderItems
        {
            public const string Name = "salesOrderItems";
        }

        public static class SalesOrders
        {
            /// <summary>
            /// salesOrderItems, salesOrders and salesQuotes map to biz_ snake_case names at the top
            /// level.
            /// </summary>
            public const string Name = "salesOrders";
        }

        public static class SalesQuotes
        {
            public const string Name = "salesQuotes";
        }

        public static class Shipments
        {
            public const string Name = "shipments";
        }

        public static class ShippingMethods
        {
            public const string Name = "shippingMethods";
        }

        public static class ShippingRateGroups
        {
            public const string Name = "shippingRateGroups";
        }

        public static class ShippingRates
        {
            /// <summary>
            /// The four shipping names map to biz_shipments, biz_shipping_methods,
            /// biz_shipping_rate_groups and biz_shipping_rates.
            /// </summary>
            public const string Name = "shippingRates";
        }

        public static class SimpleLists
        {
            public const string Name = "simpleLists";
        }

        public static class SiteContents
        {
            public const string Name = "siteContents";
        }

        public static class SiteCurrencies
        {
            /// <summary>
            /// Like AccountCurrencies, this value carries a vw_ prefix. The top-level
            /// SiteCurrencies addresses site_currencies.
            /// </summary>
            public const string Name = "vw_SiteCurrencies_2025";
        }

        public static class SiteNavigationItems
        {
            /// <summary>
            /// The class is SiteNavigationItems, but the value is entityCategoriesSiteNavigation.
            /// The top-level class of the same name addresses website_site_navigation_items.
            /// </summary>
            public const string Name = "entityCategoriesSiteNavigation";
        }

        public static class SiteProducts
        {
            public const string Name = "siteProducts";
        }

        public static class SiteRoutes
        {
            public const string Name = "siteRoutes";
        }

        public static class SiteThemeTemplates
        {
            public const string Name = "siteThemeTemplates";
        }

        public static class SiteThemes
        {
            /// <summary>
            /// The legacy site theme names siteThemeTemplates and siteThemes correspond by name to
            /// website_themes_templates, site_themes and website_themes at the top level. The top
            /// level has two distinct theme collections.
            /// </summary>
            public const string Name = "siteThemes";
        }

        public static class SubscriptionBillingHistory
        {
            public const string Name = "subscriptionBillingHistory";
        }

        public static class SubscriptionPlanFeatures
        {
            public const string Name = "subscriptionPlanFeatures";
        }

        public static class SubscriptionPlans
        {
            public const string Name = "subscriptionPlans";
        }

        public static class SubscriptionSubscribers
        {
            public const string Name = "subscriptionSubscribers";
        }

        public static class Subscriptions
        {
            /// <summary>
            /// The five legacy subscription names map one-for-one to biz_subscription_ and
            /// biz_subscriptions at the top level. SubscriptionChangeRequests exists only at the
            /// top level.
            /// </summary>
            public const string Name = "subscriptions";
        }

        public static class SystemSettings
        {
            /// <summary>
            /// systemSettings has no top-level class with the same name.
            /// </summary>
            public const string Name = "systemSettings";
        }

        public static class TaxCategories
        {
            public const string Name = "taxCategories";
        }

        public static class TaxRates
        {
            /// <summary>
            /// tax_rates is snake_case in the Legacy group. The top-level TaxRates addresses
            /// biz_tax_rates.
            /// </summary>
            public const string Name = "tax_rates";
        }

        public static class TierPriceGroups
        {
            public const string Name = "tierPriceGroups";
        }

        public static class TierPriceHistory
        {
            public const string Name = "tierPriceHistory";
        }

        public static class TierPrices
        {
            /// <summary>
            /// Legacy tierPrices; the top-level TierPrices class stores biz_prices, which drops the
            /// tier part of the name.
            /// </summary>
            public const string Name = "tierPrices";
        }

        public static class WebhookPayloads
        {
            public const string Name = "webhookPayloads";
        }

        public static class WebhookScopes
        {
            public const string Name = "webhookScopes";
        }

        public static class WorkflowDefinitionStages
        {
            /// <summary>
            /// The four workflow-definition names are PascalCase joined by underscores. The top
            /// level has WorkflowDefinitions at biz_workflow_definitions, with keys, plus plain
            /// workflow_ collections for stages and tasks.
            /// </summary>
            public const string Name = "Workflows_Definitions_Stages";
        }

        public static class WorkflowDefinitionTasks
        {
            public const string Name = "Workflows_Definitions_Tasks";
        }

        public static class WorkflowDefinitionTransitions
        {
            public const string Name = "Workflows_Definitions_Transitions";
        }

        public static class WorkflowDefinitions
        {
            public const string Name = "Workflows_Definitions";
        }

        public static class Workflows
        {
            /// <summary>
            /// Legacy Workflows is capitalised. The top-level Workflows class addresses
            /// biz_workflows and lists snake_case keys.
            /// </summary>
            public const string Name = "Workflows";
        }
    }

    // ─── Biz – ABTest ─────────────────────────────────────────


    public static class ABTests
    {
        /// <summary>
        /// biz_ab_tests with snake_case keys. This Fields.Name hides the collection Name:
        /// ABTests.Name is biz_ab_tests and ABTests.Fields.Name is name.
        /// </summary>
        public const string Name = "biz_ab_tests";
        
        public static class Fields
        {
            public const string Name = "name";
            /// <summary>
            /// campaign_id is the same string as CampaignAnalytics.Fields.CampaignId. Campaigns
            /// itself has no campaign_id key; its documents are keyed by the shared ObjectId or Id
            /// constants.
            /// </summary>
            public const string CampaignId = "campaign_id";
            public const string Status = "status";
            public const string VariantAPercentage = "variant_a_percentage";
            public const string WinningVariant = "winning_variant";
            public const string IsSignificant = "is_significant";
        }
    }

    // ─── Biz – Account Currencies ───────────────────────────────────────────

    public static class AccountCurrencies
    {
        /// <summary>
        /// Top-level account_currencies has no field keys. The Legacy entry with the same class
        /// name stores a different, prefixed value.
        /// </summary>
        public const string Name = "account_currencies";
    }

    // ─── Core – Address Locations ───────────────────────────────────────────

    public static class AddressLocations
    {
        /// <summary>
        /// core_address_locations lists its keys in snake_case. CountryId is country_id, while
        /// other country-related constants here do not define a matching key.
        /// </summary>
        public const string Name = "core_address_locations";

        public static class Fields
        {
            public const string Name = "name";
            public const string ShortName = "short_name";
            public const string AdministrativeAreaLevel = "administrative_area_level";
            public const string LongName = "long_name";
            public const string IsTownCity = "is_town_city";
            public const string CountryId = "country_id";
        }
    }

    // ─── Core – Addresses ───────────────────────────────────────────────────

    public static class Addresses
    {
        /// <summary>
        /// core_addresses; its only listed key is name.
        /// </summary>
        public const string Name = "core_addresses";

        public static class Fields
        {
            public const string Name = "name";
        }
    }

    // ─── Core – App Clients ─────────────────────────────────────────────────

    public static class AppClients
    {
        /// <summary>
        /// app_clients has no core_ or biz_ prefix, matching the legacy app_ collections rather
        /// than the core_ naming used by its neighbours.
        /// </summary>
        public const string Name = "app_clients";
    }
    
    // ─── Core – Asset Definitions ───────────────────────────────────────────

    public static class AssetDefinitions
    {
        public const string Name = "core_asset_definitions";
    }

    // ─── Biz – Auth ───────────────────────────────────────────
    public static class Auth
    {
        /// <summary>
        /// Auth has no Name of its own; only its three nested classes name collections. Two of them
        /// use the security_auth_ prefix, and MerchantSocialConfigs uses auth_.
        /// </summary>
        public static class Credentials
        {
            public const string Name = "security_auth_credentials";
        }

        public static class MerchantSocialConfigs
        {
            public const string Name = "auth_merchant_social_configs";
        }

        public static class SocialIdentities
        {
            public const string Name = "security_auth_social_identities";
        }
    }

    // ─── Biz – Banners ──────────────────────────────────────────────────

    public static class Banners
    {
        /// <summary>
        /// Stored under website_banners with camelCase keys. OwnerMerchantId as ownerMerchantId
        /// recurs in Promotions, EmailAccounts, EnhancedSalesChannels, SearchHistory,
        /// SearchSuggestions and TrendingSearches. ProductFeeds, ProductFeedBillingPeriods,
        /// ProductFeedProducts, ProductFeedUsageTracking and DataProtectionAuditLogs spell it
        /// owner_merchant_id.
        /// </summary>
        public const string Name = "website_banners";

        public static class Fields
        {
            public const string OwnerMerchantId = "ownerMerchantId";
            public const string SiteId = "siteId";
            public const string Title = "title";
            public const string Subtitle = "subtitle";
            public const string ImageUrl = "imageUrl";
            public const string MobileImageUrl = "mobileImageUrl";
            public const string ImageFileId = "imageFileId";
            public const string LinkType = "linkType";
            public const string LinkValue = "linkValue";
            public const string Placement = "placement";
            public const string IsActive = "isActive";
            public const string SortOrder = "sortOrder";
            /// <summary>
            /// startDate and endDate here are the same strings as Promotions.Fields.StartDate and
            /// EndDate. TrendingSearches uses periodStart and periodEnd instead.
            /// </summary>
            public const string StartDate = "startDate";
            public const string EndDate = "endDate";
            /// <summary>
            /// ClickCount and ImpressionCount are separate keys. The catalog names them but sets no
            /// relation between them.
            /// </summary>
            public const string ClickCount = "clickCount";
            public const string ImpressionCount = "impressionCount";
            public const string TargetTags = "targetTags";
            public const string MetadataJson = "metadataJson";
            /// <summary>
            /// createdOnUtc, updatedOnUtc, createdBy and updatedBy match SiteLayouts and SitePages
            /// exactly. Promotions pairs the same createdBy and updatedBy with createdAt and
            /// updatedAt.
            /// </summary>
            public const string CreatedOnUtc = "createdOnUtc";
            public const string UpdatedOnUtc = "updatedOnUtc";
            public const string CreatedBy = "createdBy";
            public const string UpdatedBy = "updatedBy";
        }
    }

    // ─── Biz – Brands ───────────────────────────────────────────────────────

    public static class Brands
    {
        /// <summary>
        /// biz_brands has no field keys; its legacy counterpart is brands.
        /// </summary>
        public const string Name = "biz_brands";
    }

    // ─── Core – Business Event Associations ──────────────────────────────────

    public static class BusinessEventAssociations
    {
        /// <summary>
        /// The three core_business_event_ names have no Fields classes. Their Legacy counterparts
        /// include ten Business_Events_ association names that have no top-level equivalents.
        /// </summary>
        public const string Name = "core_business_event_associations";
    }

    // ─── Core – Business Event Recurring Configs ─────────────────────────────

    public static class BusinessEventRecurringConfigs
    {
        public const string Name = "core_business_event_recurring_configs";
    }

    // ─── Core – Business Events ─────────────────────────────────────────────

    public static class BusinessEvents
    {
        public const string Name = "core_business_events";
    }

    // ─── Core – Calendar Events ─────────────────────────────────────────────

    public static class CalendarEvents
    {
        /// <summary>
        /// Calendar collections use a mailserver_ prefix, distinct from the messaging_ prefix used
        /// by the mail account and server collections further down.
        /// </summary>
        public const string Name = "mailserver_calendar_events";
    }

    // ─── Core – Calendars ───────────────────────────────────────────────────

    public static class Calendars
    {
        public const string Name = "mailserver_calendars";
    }

    // ─── Biz – Campaigns ────────────────────────────────────────────────────
    public static class CampaignAnalytics
    {
        /// <summary>
        /// biz_campaign_analytics with snake_case keys. The count keys, the revenue key and the
        /// three rate keys are stored side by side; this catalog does not tie any rate to the
        /// counts it lists.
        /// </summary>
        public const string Name = "biz_campaign_analytics";
        
        public static class Fields
        {
            public const string CampaignId = "campaign_id";
            public const string EmailsSent = "emails_sent";
            public const string UniqueOpens = "unique_opens";
            public const string UniqueClicks = "unique_clicks";
            public const string Conversions = "conversions";
            public const string TotalRevenue = "total_revenue";
            public const string OpenRate = "open_rate";
            public const string ClickRate = "click_rate";
            public const string ConversionRate = "conversion_rate";
        }
    }
    
    public static class CampaignEmails
    {
        /// <summary>
        /// biz_campaign_emails and biz_campaign_offers list no keys.
        /// </summary>
        public const string Name = "biz_campaign_emails";
    }

    public static class CampaignOffers
    {
        public const string Name = "biz_campaign_offers";
    }

    public static class CampaignTypes
    {
        /// <summary>
        /// biz_campaign_types. Inside Fields, Name is the key name and hides the collection name
        /// biz_campaign_types.
        /// </summary>
        public const string Name = "biz_campaign_types";
        
        public static class Fields
        {
            public const string Name = "name";
            public const string Description = "description";
            /// <summary>
            /// account_id is the snake_case form also used by Campaigns, Categories,
            /// CustomEntities, LeadSources, SalesChannels, ShippingMethods, Products,
            /// WorkflowDefinitions and Workflows. EmailMessages and the Legacy association classes
            /// use accountId.
            /// </summary>
            public const string AccountId = "account_id";
        }
    }

    public static class Campaigns
    {
        /// <summary>
        /// biz_campaigns, the widest campaign key list. It mixes ids, money and dates, each in
        /// snake_case.
        /// </summary>
        public const string Name = "biz_campaigns";
        
        public static class Fields
        {
            public const string Name = "name";
            public const string AccountId = "account_id";
            public const string CreatedByUserId = "created_by_user_id";
            public const string ManagerUserId = "manager_user_id";
            public const string Description = "description";
            /// <summary>
            /// started_on_utc and ended_on_utc follow the _on_utc suffix. Workflows reuses
            /// started_on_utc, so the same key text appears in two collections.
            /// </summary>
            public const string StartedOnUtc = "started_on_utc";
            public const string EndedOnUtc = "ended_on_utc";
            public const string ExpectedResponseRate = "expected_response_rate";
            public const string ExpectedRevenue = "expected_revenue";
            public const string BudgetedCost = "budgeted_cost";
            public const string ActualCost = "actual_cost";
            /// <summary>
            /// campaign_currency_id and campaign_type_id hold identifiers. This catalog does not
            /// say which collection each refers to.
            /// </summary>
            public const string CampaignCurrencyId = "campaign_currency_id";
            public const string CampaignTypeId = "campaign_type_id";
        }
    }

    // ─── Biz – Cart Items ───────────────────────────────────────────────────
    public static class CartItems
    {
        /// <summary>
        /// website_cart_items sits under the website_ prefix rather than biz_.
        /// </summary>
        public const string Name = "website_cart_items";
    }

    // ─── Core – Categories ──────────────────────────────────────────────────

    public static class Categories
    {
        /// <summary>
        /// core_categories. ParentId and HasChild are stored as separate keys, and this catalog
        /// enforces no consistency between them.
        /// </summary>
        public const string Name = "core_categories";

        public static class Fields
        {
            public const string Name = "name";
            public const string Description = "description";
            public const string ParentId = "parent_id";
            public const string HasChild = "has_child";
            public const string SortOrder = "sort_order";
            public const string AccountId = "account_id";
            /// <summary>
            /// language_id and original_language_category_id are both snake_case ids. The second is
            /// the longest key in this class, so it is best taken from the constant.
            /// </summary>
            public const string LanguageId = "language_id";
            public const string OriginalLanguageCategoryId = "original_language_category_id";
        }
    }

    // ─── Biz – Checkout Data ────────────────────────────────────────────────

    public static class CheckoutData
    {
        public const string Name = "biz_checkout_data";
    }

    // ─── Core – Config Values ───────────────────────────────────────────────

    public static class ConfigValues
    {
        /// <summary>
        /// config_values has neither core_ nor biz_ prefix, even though its neighbours use both.
        /// </summary>
        public const string Name = "config_values";
    }

    // ─── Biz – Contact Campaign Associations ─────────────────────────────

    public static class ContactCampaignAssociations
    {
        /// <summary>
        /// Four campaign-association names share the pattern
        /// biz_&lt;kind&gt;_campaign_associations, for contact, customer, lead and target, with no
        /// field keys.
        /// </summary>
        public const string Name = "biz_contact_campaign_associations";
    }

    // ─── Core – Contacts ────────────────────────────────────────────────────

    public static class Contacts
    {
        /// <summary>
        /// core_contacts, with snake_case keys. PrimaryEmail is primary_email, while the legacy
        /// users and EmailAccounts use plain email.
        /// </summary>
        public const string Name = "core_contacts";

        public static class Fields
        {
            public const string FirstName = "first_name";
            public const string MiddleName = "middle_name";
            public const string LastName = "last_name";
            public const string PrimaryEmail = "primary_email";
        }
    }
    
    // ─── Biz – Contracts ────────────────────────────────────────────────────

    public static class Contracts
    {
        public const string Name = "biz_contracts";
    }

    // ─── Core – Countries ───────────────────────────────────────────────────

    public static class Countries
    {
        /// <summary>
        /// core_countries. Display is display, the same key string as Currencies.Fields.Display.
        /// </summary>
        public const string Name = "core_countries";

        public static class Fields
        {
            public const string Name = "name";
            public const string TwoLetterIsoCode = "two_letter_iso_code";
            public const string Display = "display";
        }
    }

    // ─── Core – Currencies ──────────────────────────────────────────────────

    public static class Currencies
    {
        /// <summary>
        /// core_currencies. ThreeLetterCode is three_letter_code, matching Countries'
        /// two_letter_iso_code in style but without the iso segment.
        /// </summary>
        public const string Name = "core_currencies";

        public static class Fields
        {
            public const string Display = "display";
            public const string ThreeLetterCode = "three_letter_code";
            /// <summary>
            /// The exchange-rate key is stored per currency document. This catalog does not name
            /// the base currency it is relative to.
            /// </summary>
            public const string ExchangeRateToBaseCurrency = "exchange_rate_to_base_currency";
        }
    }

    // ─── Biz – Currency In Accounts ─────────────────────────────────────────

    public static class CurrencyInAccounts
    {
        public const string Name = "currency_in_accounts";
    }

    // ─── Biz – Currency In Sites ────────────────────────────────────────────

    public static class CurrencyInSites
    {
        public const string Name = "currency_in_sites";
    }

    // ─── Biz – Custom Entities ──────────────────────────────────────────────

    public static class CustomEntities
    {
        /// <summary>
        /// biz_custom_entities. EntityType is entity_type, and AccountId again uses the snake_case
        /// account_id.
        /// </summary>
        public const string Name = "biz_custom_entities";

        public static class Fields
        {
            public const string Name = "name";
            public const string Description = "description";
            public const string AccountId = "account_id";
            public const string EntityType = "entity_type";
        }
    }

    // ─── Biz – Customer Campaign Associations ────────────────────────────

    public static class CustomerCampaignAssociations
    {
        public const string Name = "biz_customer_campaign_associations";
    }

    // ─── Biz – Customer Groups ──────────────────────────────────────────────

    public static class CustomerGroups
    {
        /// <summary>
        /// biz_customer_groups. Its only key is name, inside a Fields class that hides the
        /// collection Name.
        /// </summary>
        public const string Name = "biz_customer_groups";

        public static class Fields
        {
            public const string Name = "name";
        }
    }

    // ─── Biz – Customer Segments ────────────────────────────────────────────

    public static class CustomerSegments
    {
        /// <summary>
        /// biz_customer_segments. CriteriaJson is criteria_json, and CustomerCount, IsActive and
        /// IsDynamic are separate keys.
        /// </summary>
        public const string Name = "biz_customer_segments";

        public static class Fields
        {
            public const string Name = "name";
            public const string Description = "description";
            public const string CriteriaJson = "criteria_json";
            public const string CustomerCount = "customer_count";
            public const string IsActive = "is_active";
            public const string IsDynamic = "is_dynamic";
        }
    }

    // ─── Biz – Customers ────────────────────────────────────────────────────

    public static class Customers
    {
        /// <summary>
        /// biz_customers; only name is listed.
        /// </summary>
        public const string Name = "biz_customers";

        public static class Fields
        {
            public const string Name = "name";
        }
    }

    // ─── Biz – Data Form Records ────────────────────────────────────────────

    public static class DataFormRecords
    {
        public const string Name = "biz_data_form_records";
    }

    // ─── Biz – Data Forms ───────────────────────────────────────────────────

    public static class DataForms
    {
        public const string Name = "biz_data_forms";
    }

    // ─── Doc – Document Templates ─────────────────────────────────────────────

    public static class DocumentTemplates
    {
        /// <summary>
        /// doc_templates under a doc_ prefix. IsSystemTemplate is is_system_template, the same
        /// string as in EmailTemplates.
        /// </summary>
        public const string Name = "doc_templates";

        public static class Fields
        {
            public const string Name = "name";
            public const string DocumentType = "document_type";
            public const string Status = "status";
            public const string IsSystemTemplate = "is_system_template";
        }
    }

    // ─── Biz – Dropship Provider Settings ───────────────────────────────────

    public static class DropshipProviderSettings
    {
        /// <summary>
        /// biz_dropship_provider_settings lists no keys.
        /// </summary>
        public const string Name = "biz_dropship_provider_settings";
    }

    // ─── Messaging – Email Accounts ─────────────────────────────────────────

    public static class EmailAccounts
    {
        /// <summary>
        /// email_accounts with camelCase keys. QuotaUsed and QuotaTotal are separate numbers stored
        /// side by side.
        /// </summary>
        public const string Name = "email_accounts";

        public static class Fields
        {
            public const string OwnerMerchantId = "ownerMerchantId";
            public const string UserId = "userId";
            public const string Email = "email";
            public const string DisplayName = "displayName";
            public const string AccountType = "accountType";
            public const string IsActive = "isActive";
            public const string IsVerified = "isVerified";
            /// <summary>
            /// quotaUsed and quotaTotal have no defined unit or order here; code that compares them
            /// depends on how the documents are written.
            /// </summary>
            public const string QuotaUsed = "quotaUsed";
            public const string QuotaTotal = "quotaTotal";
            public const string UnreadCount = "unreadCount";
            public const string LastSyncAt = "lastSyncAt";
        }
    }

    // ─── Messaging – Email Messages ─────────────────────────────────────────

    public static class EmailMessages
    {
        /// <summary>
        /// email_messages. AccountId is accountId and MerchantId is merchantId, both camelCase,
        /// unlike the account_id used in biz_ collections.
        /// </summary>
        public const string Name = "email_messages";

        public static class Fields
        {
            public const string AccountId = "accountId";
            public const string MerchantId = "merchantId";
            public const string MessageId = "messageId";
            public const string From = "from";
            public const string To = "to";
            public const string Subject = "subject";
            public const string Folder = "folder";
            public const string IsRead = "isRead";
            public const string IsStarred = "isStarred";
            public const string IsDraft = "isDraft";
            public const string IsImportant = "isImportant";
            public const string ReceivedAt = "receivedAt";
            public const string ThreadId = "threadId";
        }
    }

    // ─── Biz – Email Templates ──────────────────────────────────────────────
    public static class EmailTemplates
    {
        /// <summary>
        /// biz_email_templates. LastUsedUtc is last_used_utc and UsageCount is usage_count.
        /// </summary>
        public const string Name = "biz_email_templates";
        
        public static class Fields
        {
            public const string Name = "name";
            public const string Category = "category";
            public const string Subject = "subject";
            public const string Status = "status";
            public const string IsSystemTemplate = "is_system_template";
            public const string LastUsedUtc = "last_used_utc";
            public const string UsageCount = "usage_count";
        }
    }

    // ─── OmniCommerce – Enhanced Payment Solutions ────────────────────────────

    public static class EnhancedPaymentSolutions
    {
        /// <summary>
        /// omni_enhanced_payment_solutions uses camelCase keys. The plain PaymentSolutions class
        /// stores solution_type where this one stores solutionType, so the same constant name
        /// SolutionType yields different strings in the two classes.
        /// </summary>
        public const string Name = "omni_enhanced_payment_solutions";

        public static class Fields
        {
            public const string Name = "name";
            public const string SolutionType = "solutionType";
            public const string DisplayName = "displayName";
            public const string IsActive = "isActive";
            public const string Capabilities = "capabilities";
            public const string SupportedCurrencies = "supportedCurrencies";
            public const string SupportedCountries = "supportedCountries";
            public const string MarketplaceConfig = "marketplaceConfig";
            /// <summary>
            /// The constant is OeSterlingConfig, but the stored key is oesterlingConfig in all
            /// lower case after the first letter. Building it from the constant name would produce
            /// a different key.
            /// </summary>
            public const string OeSterlingConfig = "oesterlingConfig";
        }
    }

    // ─── OmniCommerce – Enhanced Sales Channels ──────────────────────────────

    public static class EnhancedSalesChannels
    {
        /// <summary>
        /// omni_enhanced_sales_channels uses camelCase. The plain SalesChannels class uses
        /// snake_case, such as channel_type and account_id.
        /// </summary>
        public const string Name = "omni_enhanced_sales_channels";

        public static class Fields
        {
            public const string Name = "name";
            public const string Type = "type";
            public const string Description = "description";
            public const string IsActive = "isActive";
            public const string OwnerMerchantId = "ownerMerchantId";
            public const string MarketplacePlatform = "marketplacePlatform";
            public const string EnableOrderSync = "enableOrderSync";
            public const string EnableInventorySync = "enableInventorySync";
            public const string TotalRevenue = "totalRevenue";
            public const string TotalOrders = "totalOrders";
        }
    }

    // ─── Storage – File Item Associations ────────────────────────────────────

    public static class FileItemAssociations
    {
        public const string Name = "storage_file_item_associations";
    }

    // ─── Storage – File Items ───────────────────────────────────────────────

    public static class FileItems
    {
        /// <summary>
        /// storage_file_items. The direct-access keys below are the only keys listed for it.
        /// </summary>
        public const string Name = "storage_file_items";

        public static class Fields
        {
            /// <summary>
            /// direct_access_domain and direct_access_path are stored apart. This catalog does not
            /// say how they are combined.
            /// </summary>
            public const string DirectAccessDomain = "direct_access_domain";
            public const string DirectAccessPath = "direct_access_path";
        }
    }

    // ─── Biz – Finance Balances ─────────────────────────────────────────────

    public static class FinanceBalances
    {
        public const string Name = "biz_finance_balances";
    }

    // ─── Storage – Import/Export File Items ──────────────────────────────────

    public static class ImportExportFileItems
    {
        /// <summary>
        /// storage_import_export_file_items shares the storage_ prefix with the two file-item names
        /// above.
        /// </summary>
        public const string Name = "storage_import_export_file_items";
    }

    // ─── Hangfire Jobs ──────────────────────────────────────────────────────

    public static class Jobs
    {
        /// <summary>
        /// jobs in lower case, while the Legacy Jobs value is capitalised.
        /// </summary>
        public const string Name = "jobs";
    }

    // ─── Core – Languages ───────────────────────────────────────────────────

    public static class Languages
    {
        /// <summary>
        /// core_languages. Alpha2 comes before Name here, and both are plain lower-case keys.
        /// </summary>
        public const string Name = "core_languages";

        public static class Fields
        {
            public const string Alpha2 = "alpha2";
            public const string Name = "name";
        }
    }

    // ─── Biz – Lead Campaign Associations ───────────────────────────────────

    public static class LeadCampaignAssociations
    {
        public const string Name = "biz_lead_campaign_associations";
    }

    // ─── Biz – Lead Nurturing Campaigns ─────────────────────────────────────

    public static class LeadNurturingCampaigns
    {
        /// <summary>
        /// biz_lead_nurturing_campaigns. min_score_threshold and max_score_threshold are separate
        /// keys, and nothing in this catalog keeps one below the other.
        /// </summary>
        public const string Name = "biz_lead_nurturing_campaigns";

        public static class Fields
        {
            public const string Name = "name";
            public const string Status = "status";
            public const string MinScoreThreshold = "min_score_threshold";
            public const string MaxScoreThreshold = "max_score_threshold";
            public const string TotalEnrolled = "total_enrolled";
        }
    }

    // ─── Biz – Lead Scores ──────────────────────────────────────────────────

    public static class LeadScores
    {
        /// <summary>
        /// biz_lead_scores. LeadId is lead_id; grade, qualification and engagement are stored as
        /// separate keys.
        /// </summary>
        public const string Name = "biz_lead_scores";

        public static class Fields
        {
            public const string LeadId = "lead_id";
            public const string TotalScore = "total_score";
            public const string Grade = "grade";
            public const string QualificationStatus = "qualification_status";
            public const string EngagementLevel = "engagement_level";
        }
    }

    // ─── Biz – Lead Scoring Rules ───────────────────────────────────────────

    public static class LeadScoringRules
    {
        /// <summary>
        /// biz_lead_scoring_rules. ScoreChange, Category, IsActive and Priority sit alongside the
        /// name key.
        /// </summary>
        public const string Name = "biz_lead_scoring_rules";

        public static class Fields
        {
            public const string Name = "name";
            public const string TriggerEvent = "trigger_event";
            public const string ScoreChange = "score_change";
            public const string Category = "category";
            public const string IsActive = "is_active";
            public const string Priority = "priority";
        }
    }

    // ─── Biz – Lead Segments ────────────────────────────────────────────────

    public static class LeadSegments
    {
        /// <summary>
        /// biz_lead_segments lists no keys, unlike biz_customer_segments.
        /// </summary>
        public const string Name = "biz_lead_segments";
    }

    // ─── Biz – Lead Sources ─────────────────────────────────────────────────
    public static class LeadSources
    {
        /// <summary>
        /// biz_lead_sources. It reuses the name, description and account_id trio also found in
        /// CampaignTypes and CustomEntities.
        /// </summary>
        public const string Name = "biz_lead_sources";
        
        public static class Fields
        {
            public const string Name = "name"; 
            public const string Description = "description";
            public const string AccountId = "account_id";
        }
    }

    // ─── Biz – Leads ────────────────────────────────────────────────────────

    public static class Leads
    {
        public const string Name = "biz_leads";
    }

    // ─── Core – License Entitlements ────────────────────────────────────────

    public static class LicenseEntitlements
    {
        public const string Name = "core_license_entitlements";
    }

    // ─── Core – Licenses ────────────────────────────────────────────────────

    public static class Licenses
    {
        /// <summary>
        /// core_license_entitlements and core_licenses list no keys.
        /// </summary>
        public const string Name = "core_licenses";
    }

    // ─── Messaging – Mail Account Associations ───────────────────────────────

    public static class MailAccountAssociations
    {
        /// <summary>
        /// The three messaging_mail_ names share one prefix. The association entry has no legacy
        /// counterpart.
        /// </summary>
        public const string Name = "messaging_mail_account_associations";
    }

    // ─── Messaging – Mail Accounts ──────────────────────────────────────────

    public static class MailAccounts
    {
        public const string Name = "messaging_mail_accounts";
    }

    // ─── Messaging – Mail Servers ───────────────────────────────────────────

    public static class MailServers
    {
        public const string Name = "messaging_mail_servers";
    }

    // ─── Biz – Manufacturers ────────────────────────────────────────────────

    public static class Manufacturers
    {
        public const string Name = "biz_manufacturers";
    }

    // ─── Biz – Marketing Automations ────────────────────────────────────────

    public static class MarketingAutomations
    {
        /// <summary>
        /// biz_marketing_automations. AutomationType, Status, IsRecurring and Priority are
        /// snake_case keys.
        /// </summary>
        public const string Name = "biz_marketing_automations";

        public static class Fields
        {
            public const string Name = "name";
            public const string AutomationType = "automation_type";
            public const string Status = "status";
            public const string IsRecurring = "is_recurring";
            public const string Priority = "priority";
        }
    }

    // ─── Biz – Measure Units ────────────────────────────────────────────────

    public static class MeasureUnits
    {
        /// <summary>
        /// MeasureUnits is stored as biz_measures, a shorter name than the class suggests. Its
        /// legacy counterpart is measureUnits.
        /// </summary>
        public const string Name = "biz_measures";
    }

    // ─── Biz – Merchant Product Feed Channels ───────────────────────────────

    public static class MerchantProductFeeds
    {
        /// <summary>
        /// biz_merchant_product_feeds. ProductFeedId here is product_feed_id, while the
        /// billing-period, channel-product and usage-tracking classes map ProductFeedId to
        /// product_feed_channel_id. The same constant name yields two different keys depending on
        /// the class.
        /// </summary>
        public const string Name = "biz_merchant_product_feeds";

        public static class Fields
        {
            public const string MerchantId = "merchant_id";
            public const string ProductFeedId = "product_feed_id";
            public const string ApiCredentials = "api_credentials";
            public const string FeedSettings = "feed_settings";
            public const string Status = "status";
            public const string ActivatedOnUtc = "activated_on_utc";
            public const string DeactivatedOnUtc = "deactivated_on_utc";
            public const string LastSyncAttemptUtc = "last_sync_attempt_utc";
            public const string LastSuccessfulSyncUtc = "last_successful_sync_utc";
            public const string Configuration = "configuration";
            public const string TotalProductsSynced = "total_products_synced";
            public const string ActiveProductCount = "active_product_count";
            public const string CurrentMonthUsageCharges = "current_month_usage_charges";
            public const string LifetimeUsageCharges = "lifetime_usage_charges";
            public const string RecentErrors = "recent_errors";
            /// <summary>
            /// consecutive_error_count, recent_errors and last_error_utc are separate keys. This
            /// catalog does not tie them together.
            /// </summary>
            public const string ConsecutiveErrorCount = "consecutive_error_count";
            public const string LastErrorUtc = "last_error_utc";
            public const string Metrics = "metrics";
        }
    }

    // ─── OmniCommerce – Merchant Shipping Providers ───────────────────────────

    public static class MerchantShippingProviders
    {
        /// <summary>
        /// omni_merchant_shipping_providers. MerchantId is merchantId and ShippingProviderId is
        /// shippingProviderId, both camelCase.
        /// </summary>
        public const string Name = "omni_merchant_shipping_providers";

        public static class Fields
        {
            public const string MerchantId = "merchantId";
            public const string ShippingProviderId = "shippingProviderId";
            public const string ProviderName = "providerName";
            public const string IsActive = "isActive";
            public const string ServiceMappings = "serviceMappings";
            public const string DailyRateRequests = "dailyRateRequests";
        }
    }

    // ─── Core – Merchants ───────────────────────────────────────────────────

    public static class Merchants
    {
        /// <summary>
        /// core_merchants; only name is listed.
        /// </summary>
        public const string Name = "core_merchants";

        public static class Fields
        {
            public const string Name = "name";
        }
    }

    // ─── Messaging – Message Senders ────────────────────────────────────────

    public static class MessageSenders
    {
        public const string Name = "message_senders";
    }

    // ─── Messaging – Message Stats ──────────────────────────────────────────

    public static class MessageStats
    {
        /// <summary>
        /// message_stats belongs to the message_ names without an s, while messages below is
        /// unprefixed.
        /// </summary>
        public const string Name = "message_stats";
    }

    // ─── Messaging – Message Templates ──────────────────────────────────────

    public static class MessageTemplates
    {
        public const string Name = "message_templates";
    }

    // ─── Messaging – Messages ───────────────────────────────────────────────

    public static class Messages
    {
        /// <summary>
        /// messages equals Legacy.Messages.Name, so both constants reach the same collection.
        /// </summary>
        public const string Name = "messages";
    }

    // ─── Core – Notifications ───────────────────────────────────────────────

    public static class Notifications
    {
        /// <summary>
        /// notifications is unprefixed and camelCase. Read is read, not isRead as in EmailMessages,
        /// so the same idea has two spellings.
        /// </summary>
        public const string Name = "notifications";

        public static class Fields
        {
            public const string UserId = "userId";
            public const string MerchantId = "merchantId";
            public const string Channel = "channel";
            public const string Priority = "priority";
            public const string Title = "title";
            public const string Subtitle = "subtitle";
            public const string Read = "read";
            public const string CreatedAt = "createdAt";
        }
    }

    // ─── OmniCommerce – OE-Sterling Accounts ──────────────────────────────────

    public static class OeSterlingAccounts
    {
        /// <summary>
        /// omni_oesterling_accounts. AccountStatus maps to status, so the constant name and the
        /// stored key differ; queries must use the constant's value, status.
        /// </summary>
        public const string Name = "omni_oesterling_accounts";

        public static class Fields
        {
            public const string MerchantId = "merchantId";
            public const string WalletAddress = "walletAddress";
            /// <summary>
            /// availableBalance, pendingBalance and reservedBalance are three separate keys. This
            /// catalog does not define any sum or ordering among them.
            /// </summary>
            public const string AvailableBalance = "availableBalance";
            public const string PendingBalance = "pendingBalance";
            public const string ReservedBalance = "reservedBalance";
            public const string CurrentMonthUsage = "currentMonthUsage";
            public const string LifetimeUsage = "lifetimeUsage";
            public const string AutoTopUpEnabled = "autoTopUpEnabled";
            public const string AutoTopUpThreshold = "autoTopUpThreshold";
            public const string AccountStatus = "status";
        }
    }

    // ─── OmniCommerce – OE-Sterling Usage Events ──────────────────────────────

    public static class OeSterlingUsageEvents
    {
        /// <summary>
        /// omni_oesterling_usage_events. BillingYear and BillingMonth are stored as two keys, so a
        /// monthly filter has to match both.
        /// </summary>
        public const string Name = "omni_oesterling_usage_events";

        public static class Fields
        {
            public const string MerchantId = "merchantId";
            public const string ServiceId = "serviceId";
            public const string UsageType = "usageType";
            public const string ServiceName = "serviceName";
            public const string EventDescription = "eventDescription";
            public const string EventTimestamp = "eventTimestamp";
            public const string UsageQuantity = "usageQuantity";
            public const string UnitCost = "unitCost";
            /// <summary>
            /// unitCost, usageQuantity and totalCost are stored independently. This catalog does
            /// not compute totalCost from the other two.
            /// </summary>
            public const string TotalCost = "totalCost";
            public const string FiatEquivalent = "fiatEquivalent";
            public const string ExchangeRate = "exchangeRate";
            public const string IsProcessed = "isProcessed";
            public const string BillingYear = "billingYear";
            public const string BillingMonth = "billingMonth";
        }
    }

    // ─── Biz – Opportunities ────────────────────────────────────────────────

    public static class Opportunities
    {
        public const string Name = "biz_opportunities";
    }

    // ─── Biz – Opportunity Stages ───────────────────────────────────────────

    public static class OpportunityStages
    {
        public const string Name = "biz_opportunity_stages";
    }

    // ─── Biz – Order Discount Records ───────────────────────────────────────
    
    public static class OrderDiscountRecords
    {
        /// <summary>
        /// biz_order_discount_records lists no keys.
        /// </summary>
        public const string Name = "biz_order_discount_records";
    }

    // ─── Payments – Payment Methods ─────────────────────────────────────────

    public static class PaymentMethods
    {
        /// <summary>
        /// payments_methods uses a payments_ prefix, while payment_solutions below uses payment_
        /// without the s.
        /// </summary>
        public const string Name = "payments_methods";
    }
    
    // ─── Payments – Payment Solutions ─────────────────────────────────────

    public static class PaymentSolutions
    {
        /// <summary>
        /// payment_solutions. SolutionType is solution_type, whereas EnhancedPaymentSolutions
        /// stores solutionType.
        /// </summary>
        public const string Name = "payment_solutions";
        
        public static class Fields
        {
            public const string Name = "name";
            public const string SolutionType = "solution_type";
        }
    }

    // ─── Payments – Payment Transactions ────────────────────────────────────

    public static class PaymentTransactions
    {
        public const string Name = "payments_transactions";
    }

    // ─── Doc – Pdf Generation Results ───────────────────────────────────────

    public static class PdfGenerationResults
    {
        /// <summary>
        /// doc_pdf_generation_results. JobId is job_id; the catalog does not link it to the jobs
        /// collection.
        /// </summary>
        public const string Name = "doc_pdf_generation_results";

        public static class Fields
        {
            public const string JobId = "job_id";
            public const string Status = "status";
            public const string DocumentType = "document_type";
            public const string FileUrl = "file_url";
        }
    }

    // ─── Core – Permalinks ──────────────────────────────────────────────────

    public static class Permalinks
    {
        /// <summary>
        /// permalinks is unprefixed and lists no keys.
        /// </summary>
        public const string Name = "permalinks";
    }

    // ─── OmniCommerce – Platform Taxonomies ─────────────────────────────────

    public static class PlatformTaxonomies
    {
        /// <summary>
        /// platform_taxonomies uses PascalCase keys such as Platform and TaxonomyVersion.
        /// ProductFeedPlatformTaxonomies names the same concepts in snake_case, so the two classes'
        /// constants cannot be swapped.
        /// </summary>
        public const string Name = "platform_taxonomies";

        public static class Fields
        {
            public const string Platform = "Platform";
            public const string TaxonomyVersion = "TaxonomyVersion";
            public const string LastUpdatedUtc = "LastUpdatedUtc";
            public const string Categories = "Categories";
            public const string TaxonomySourceUrl = "TaxonomySourceUrl";
            public const string CreatedOnUtc = "CreatedOnUtc";
            public const string CategoryStats = "CategoryStats";
            public const string SearchKeywords = "SearchKeywords";
        }
    }

    // ─── Biz – Price Groups ─────────────────────────────────────────────────

    public static class PriceGroups
    {
        /// <summary>
        /// biz_price_groups; only name is listed.
        /// </summary>
        public const string Name = "biz_price_groups";

        public static class Fields
        {
            public const string Name = "name";
        }
    }

    // ─── Biz – Price History ────────────────────────────────────────────────

    public static class PriceHistory
    {
        /// <summary>
        /// biz_price_history, biz_product_attribute_values, biz_product_base and biz_product_bom
        /// list no keys.
        /// </summary>
        public const string Name = "biz_price_history";
    }

    // ─── Biz – Product Attribute Values ─────────────────────────────────────

    public static class ProductAttributeValues
    {
        public const string Name = "biz_product_attribute_values";
    }

    // ─── Biz – Product Base ─────────────────────────────────────────────────

    public static class ProductBase
    {
        public const string Name = "biz_product_base";
    }

    // ─── Biz – Product Bill of Materials ────────────────────────────────────

    public static class ProductBom
    {
        public const string Name = "biz_product_bom";
    }

    // ─── Biz – Product Category Performance ─────────────────────────────────

    public static class ProductCategoryPerformance
    {
        public const string Name = "biz_product_category_performance";
    }

    // ─── Biz – Product Feed Channel Billing Periods ──────────────────────

    public static class ProductFeedBillingPeriods
    {
        /// <summary>
        /// biz_product_feed_channel_billing_periods. The constant ProductFeedId stores
        /// product_feed_channel_id and OwnerMerchantId stores owner_merchant_id.
        /// </summary>
        public const string Name = "biz_product_feed_channel_billing_periods";

        public static class Fields
        {
            public const string ProductFeedId = "product_feed_channel_id";
            public const string OwnerMerchantId = "owner_merchant_id";
            public const string PeriodStartUtc = "period_start_utc";
            public const string PeriodEndUtc = "period_end_utc";
            public const string ProductsPublishedCount = "products_published_count";
            public const string ProductsActiveCount = "products_active_count";
            public const string BaseRateCharged = "base_rate_charged";
            public const string PerProductCharges = "per_product_charges";
            /// <summary>
            /// total_charges sits next to base_rate_charged and per_product_charges. This catalog
            /// does not derive it from them.
            /// </summary>
            public const string TotalCharges = "total_charges";
            public const string IsBilled = "is_billed";
            public const string BilledOnUtc = "billed_on_utc";
            public const string InvoiceReference = "invoice_reference";
        }
    }

    // ─── Biz – Product Feed Channel Platform Taxonomies ────────────────────

    public static class ProductFeedPlatformTaxonomies
    {
        /// <summary>
        /// biz_product_feed_channel_platform_taxonomies with snake_case keys. It has no
        /// created_on_utc key, unlike platform_taxonomies.
        /// </summary>
        public const string Name = "biz_product_feed_channel_platform_taxonomies";

        public static class Fields
        {
            public const string Platform = "platform";
            public const string TaxonomyVersion = "taxonomy_version";
            public const string LastUpdatedUtc = "last_updated_utc";
            public const string Categories = "categories";
            public const string TaxonomySourceUrl = "taxonomy_source_url";
        }
    }

    // ─── Biz – Product Feed Channel Products ────────────────────────────

    public static class ProductFeedProducts
    {
        /// <summary>
        /// biz_product_feed_channel_products. ProductFeedId again stores product_feed_channel_id,
        /// matching the billing-period and usage-tracking classes.
        /// </summary>
        public const string Name = "biz_product_feed_channel_products";

        public static class Fields
        {
            public const string ProductFeedId = "product_feed_channel_id";
            public const string ProductId = "product_id";
            public const string OwnerMerchantId = "owner_merchant_id";
            public const string PlatformProductId = "platform_product_id";
            public const string PlatformProductUrl = "platform_product_url";
            public const string PlatformSkuId = "platform_sku_id";
            public const string Status = "status";
            public const string FirstPublishedUtc = "first_published_utc";
            public const string LastPublishedUtc = "last_published_utc";
            public const string LastSyncUtc = "last_sync_utc";
            public const string LastStatusChangeUtc = "last_status_change_utc";
            public const string LastErrorMessage = "last_error_message";
            public const string LastErrorUtc = "last_error_utc";
            /// <summary>
            /// error_count, last_error_message and last_error_utc are separate keys.
            /// </summary>
            public const string ErrorCount = "error_count";
            public const string PlatformData = "platform_data";
            public const string Metrics = "metrics";
            public const string TotalCharges = "total_charges";
            public const string FirstChargeUtc = "first_charge_utc";
            public const string LastChargeUtc = "last_charge_utc";
        }
    }

    // ─── Biz – Product Feed Syncs ───────────────────────────────────────────

    public static class ProductFeedSyncs
    {
        /// <summary>
        /// biz_product_feed_syncs. ProductFeedId stores product_feed_id, and MerchantProductFeedId
        /// stores merchant_product_feed_id, which links by name to biz_merchant_product_feeds.
        /// </summary>
        public const string Name = "biz_product_feed_syncs";

        public static class Fields
        {
            public const string MerchantId = "merchant_id";
            public const string ProductId = "product_id";
            public const string ProductVariantId = "product_variant_id";
            public const string ProductFeedId = "product_feed_id";
            public const string MerchantProductFeedId = "merchant_product_feed_id";
            public const string ExternalProductId = "external_product_id";
            public const string ExternalVariantId = "external_variant_id";
            public const string ExternalSkuId = "external_sku_id";
            public const string ExternalUrl = "external_url";
            public const string SyncStatus = "sync_status";
            public const string LastSyncAttemptUtc = "last_sync_attempt_utc";
            public const string LastSuccessfulSyncUtc = "last_successful_sync_utc";
            public const string LastSyncOperation = "last_sync_operation";
            public const string LastSyncDuration = "last_sync_duration";
            public const string SyncAttemptCount = "sync_attempt_count";
            /// <summary>
            /// sync_attempt_count and consecutive_failure_count are stored separately from
            /// next_retry_utc and retry_strategy. This catalog defines no reset rule for them.
            /// </summary>
            public const string ConsecutiveFailureCount = "consecutive_failure_count";
            public const string SyncMetadata = "sync_metadata";
            public const string SyncErrors = "sync_errors";
            public const string QualityMetrics = "quality_metrics";
            public const string Warnings = "warnings";
            public const string IsBillable = "is_billable";
            public const string LastBilledUtc = "last_billed_utc";
            public const string AccumulatedCharges = "accumulated_charges";
            public const string Performance = "performance";
            public const string NextRetryUtc = "next_retry_utc";
            public const string RetryStrategy = "retry_strategy";
        }
    }

    // ─── Biz – Product Feed Channel Usage Tracking ──────────────────────

    public static class ProductFeedUsageTracking
    {
        /// <summary>
        /// biz_product_feed_channel_usage_tracking. TrackingDate is tracking_date, and the daily
        /// counters end in _today.
        /// </summary>
        public const string Name = "biz_product_feed_channel_usage_tracking";

        public static class Fields
        {
            public const string ProductFeedId = "product_feed_channel_id";
            public const string OwnerMerchantId = "owner_merchant_id";
            public const string TrackingDate = "tracking_date";
            public const string ProductsPublishedToday = "products_published_today";
            public const string ProductsActiveToday = "products_active_today";
            public const string ApiCallsToday = "api_calls_today";
            public const string ErrorsToday = "errors_today";
            public const string EstimatedDailyCharges = "estimated_daily_charges";
            public const string UsageDetails = "usage_details";
        }
    }

    // ─── Biz – Product Feed Channels ───────────────────────────────────────────

    public static class ProductFeeds
    {
        /// <summary>
        /// biz_product_feeds. Its timestamps end in _on_utc or _utc, and OwnerMerchantId is
        /// owner_merchant_id.
        /// </summary>
        public const string Name = "biz_product_feeds";

        public static class Fields
        {
            public const string Name = "name";
            public const string Description = "description";
            public const string FeedType = "feed_type";
            public const string IsActive = "is_active";
            public const string OwnerMerchantId = "owner_merchant_id";
            public const string ApiConfig = "api_config";
            public const string BillingConfig = "billing_config";
            public const string CategoryMapping = "category_mapping";
            public const string PublishingSettings = "publishing_settings";
            public const string Status = "status";
            public const string Statistics = "statistics";
            public const string CreatedOnUtc = "created_on_utc";
            public const string UpdatedOnUtc = "updated_on_utc";
            public const string LastSyncUtc = "last_sync_utc";
            public const string LastBillingCalculationUtc = "last_billing_calculation_utc";
        }
    }

    // ─── Biz – Product Performance ──────────────────────────────────────────

    public static class ProductPerformances
    {
        /// <summary>
        /// The class is ProductPerformances, plural, and stores biz_product_performance. The Legacy
        /// class is ProductPerformance, singular.
        /// </summary>
        public const string Name = "biz_product_performance";
    }
    
    // ─── Biz – Product Promoter Associations ────────────────────────────
    public static class ProductPromoterAssociations
    {
        /// <summary>
        /// The two promoter names share the biz_product_promoter_ prefix and list no keys.
        /// </summary>
        public const string Name = "biz_product_promoter_associations";
    }

    // ─── Biz – Product Promoter Created Products ────────────────────────────
    public static class ProductPromoterCreatedProducts
    {
        public const string Name = "biz_product_promoter_created_products";
    }

    // ─── Biz – Product Stock ────────────────────────────────────────────────

    public static class ProductStock
    {
        /// <summary>
        /// ProductStock stores biz_stock, and ProductStockOperationLogs below stores
        /// biz_stock_operations. Both drop the product segment from the name.
        /// </summary>
        public const string Name = "biz_stock";
    }

    // ─── Biz – Product Stock Operations ─────────────────────────────────────

    public static class ProductStockOperationLogs
    {
        public const string Name = "biz_stock_operations";
    }

    // ─── Biz – Products ─────────────────────────────────────────────────────

    public static class Products
    {
        /// <summary>
        /// biz_products with the longest snake_case key list in this catalog. Each constant maps
        /// directly to a snake_case key.
        /// </summary>
        public const string Name = "biz_products";

        public static class Fields
        {
            public const string Name = "name";
            public const string ShortDescription = "short_description";
            public const string FullDescription = "full_description";
            public const string ProductType = "product_type";
            public const string AccountId = "account_id";
            public const string ProductCategoryId = "product_category_id";
            public const string TaxCategoryId = "tax_category_id";
            public const string Sku = "sku";
            public const string Barcode = "barcode";
            public const string BarcodeFormat = "barcode_format";
            public const string PriceType = "price_type";
            public const string StockControlEnabled  = "stock_control_enabled";
            public const string ForceOutOfStock  = "force_out_of_stock";
            public const string DefaultStockMeasureUnitId  = "default_stock_measure_unit_id";
            /// <summary>
            /// Unit suffixes are part of the key text: weight_in_gram, and width, height and length
            /// in _in_mm. A value stored in other units would still be read under these names.
            /// </summary>
            public const string WeightInGram  = "weight_in_gram";
            public const string WidthInMm  = "width_in_mm";
            public const string HeightInMm  = "height_in_mm";
            public const string LengthInMm  = "length_in_mm";
            public const string PromotionId  = "promotion_id";
            public const string PromotionCodeUsageLimit  = "promotion_code_usage_limit";
            /// <summary>
            /// promotion_code_expiry_in_seconds carries its unit in the key. For example, one day
            /// would be stored as 86400 under this key.
            /// </summary>
            public const string PromotionCodeExpiryInSeconds  = "promotion_code_expiry_in_seconds";
            public const string AllowCounterOffer  = "allow_counter_offer";
            /// <summary>
            /// counter_offer_moq and allow_counter_offer_moq_share_in_variant keep moq as written.
            /// </summary>
            public const string CounterOfferMoq  = "counter_offer_moq";
            public const string AllowCounterOfferMoqShareInVariant  = "allow_counter_offer_moq_share_in_variant";
            public const string ShippingRateGroupId  = "shipping_rate_group_id";
            public const string IsPromoterProduct  = "is_promoter_product";
            public const string IsPromoterCreatedProduct  = "is_promoter_created_product";
            public const string HasBom  = "has_bom";
            public const string IsEndProduct  = "is_end_product";
        }
    }

    // ─── Biz – Projects ─────────────────────────────────────────────────────

    public static class Projects
    {
        public const string Name = "biz_projects";
    }

    // ─── Biz – Promotion Codes ──────────────────────────────────────────────

    public static class PromotionCodes
    {
        /// <summary>
        /// biz_promotion_codes and biz_promotion_criteria list no keys.
        /// </summary>
        public const string Name = "biz_promotion_codes";
    }

    // ─── Biz – Promotion Criteria ───────────────────────────────────────────

    public static class PromotionCriteria
    {
        public const string Name = "biz_promotion_criteria";
    }

    // ─── Biz – Promotion Uses ───────────────────────────────────────────────

    public static class PromotionUsages
    {
        /// <summary>
        /// biz_promotion_usages uses camelCase keys, unlike the snake_case
        /// biz_promotion_use_history below.
        /// </summary>
        public const string Name = "biz_promotion_usages";
        
        public static class Fields
        {
            public const string PromotionId = "promotionId";
            public const string PromotionCode = "promotionCode";
            public const string CustomerId = "customerId";
            public const string OrderId = "orderId";
            public const string MerchantId = "merchantId";
            public const string DiscountAmount = "discountAmount";
            public const string OrderTotal = "orderTotal";
            public const string UsedAt = "usedAt";
        }
    }

    // ─── Biz – Promotion Use History ────────────────────────────────────────

    public static class PromotionUseHistory
    {
        public const string Name = "biz_promotion_use_history";
    }

    // ─── Biz – Promotions ───────────────────────────────────────────────────

    public static class Promotions
    {
        /// <summary>
        /// biz_promotions with camelCase keys, even though it carries the biz_ prefix that
        /// elsewhere goes with snake_case.
        /// </summary>
        public const string Name = "biz_promotions";

        public static class Fields
        {
            public const string OwnerMerchantId = "ownerMerchantId";
            public const string Code = "code";
            public const string Title = "title";
            public const string Description = "description";
            public const string DiscountType = "discountType";
            public const string DiscountValue = "discountValue";
            public const string MinimumAmount = "minimumAmount";
            public const string MaxDiscountAmount = "maxDiscountAmount";
            public const string IsActive = "isActive";
            public const string StartDate = "startDate";
            public const string EndDate = "endDate";
            /// <summary>
            /// maxUses, currentUses and maxUsesPerCustomer are separate keys, and this catalog does
            /// not compare them.
            /// </summary>
            public const string MaxUses = "maxUses";
            public const string CurrentUses = "currentUses";
            public const string MaxUsesPerCustomer = "maxUsesPerCustomer";
            public const string Category = "category";
            public const string ApplicableProductIds = "applicableProductIds";
            public const string ApplicableCategoryIds = "applicableCategoryIds";
            public const string ExcludedProductIds = "excludedProductIds";
            public const string ExcludedCategoryIds = "excludedCategoryIds";
            public const string ImageUrl = "imageUrl";
            public const string Terms = "terms";
            public const string CanCombineWithOtherPromotions = "canCombineWithOtherPromotions";
            public const string RequiresAuthentication = "requiresAuthentication";
            public const string FirstTimeCustomersOnly = "firstTimeCustomersOnly";
            public const string Priority = "priority";
            public const string CreatedAt = "createdAt";
            public const string UpdatedAt = "updatedAt";
            public const string CreatedBy = "createdBy";
            public const string UpdatedBy = "updatedBy";
            public const string MetadataJson = "metadataJson";
        }
    }

    // ─── Messaging – Quarantine Messages ─────────────────────────────────────

    public static class QuarantineMessages
    {
        /// <summary>
        /// message_quarantine has the word order reversed from the class name.
        /// </summary>
        public const string Name = "message_quarantine";
    }

    // ─── Biz – Quote Items ──────────────────────────────────────────────────

    public static class QuoteItems
    {
        public const string Name = "biz_quote_items";
    }

    // ─── Core – Role Claims ─────────────────────────────────────────────────

    public static class RoleClaims
    {
        /// <summary>
        /// core_role_claims and core_roles list no keys; the Legacy roles value is roles.
        /// </summary>
        public const string Name = "core_role_claims";
    }

    // ─── Core – Roles ───────────────────────────────────────────────────────

    public static class Roles
    {
        public const string Name = "core_roles";
    }

    // ─── OmniCommerce – Sales Channel Stock Allocations ──────────────────────

    public static class SalesChannelStockAllocations
    {
        /// <summary>
        /// omni_sales_channel_stock_allocations. The four quantity-related keys are stored
        /// separately.
        /// </summary>
        public const string Name = "omni_sales_channel_stock_allocations";

        public static class Fields
        {
            public const string MerchantId = "merchantId";
            public const string SalesChannelId = "salesChannelId";
            public const string ProductId = "productId";
            public const string ProductVariantId = "productVariantId";
            public const string AllocationType = "allocationType";
            public const string AllocationQuantity = "allocationQuantity";
            public const string CurrentAllocatedQuantity = "currentAllocatedQuantity";
            public const string ReservedQuantity = "reservedQuantity";
            public const string FulfillmentType = "fulfillmentType";
            public const string StockStatus = "stockStatus";
        }
    }

    // ─── Biz – Sales Channels ───────────────────────────────────────────────
    public static class SalesChannels
    {
        /// <summary>
        /// biz_sales_channels. ChannelType is channel_type and IsDefault is is_default.
        /// </summary>
        public const string Name = "biz_sales_channels";
        
        public static class Fields
        {
            public const string Name = "name";
            public const string Description = "description";
            public const string AccountId = "account_id";
            public const string ChannelType= "channel_type";
            public const string IsDefault = "is_default";
        }
    }

    // ─── Biz – Sales Order Items ────────────────────────────────────────────

    public static class SalesOrderItems
    {
        /// <summary>
        /// biz_sales_order_items, biz_sales_orders and biz_sales_quotes list no keys.
        /// </summary>
        public const string Name = "biz_sales_order_items";
    }

    // ─── Biz – Sales Orders ─────────────────────────────────────────────────

    public static class SalesOrders
    {
        public const string Name = "biz_sales_orders";
    }

    // ─── Biz – Sales Quotes ─────────────────────────────────────────────────

    public static class SalesQuotes
    {
        public const string Name = "biz_sales_quotes";
    }

    // ─── Biz – Search History ───────────────────────────────────────────────

    public static class SearchHistory
    {
        /// <summary>
        /// biz_search_history with camelCase keys. Query and NormalizedQuery are stored side by
        /// side, and the same two keys appear in TrendingSearches.
        /// </summary>
        public const string Name = "biz_search_history";

        public static class Fields
        {
            public const string OwnerMerchantId = "ownerMerchantId";
            public const string CustomerId = "customerId";
            public const string Query = "query";
            public const string NormalizedQuery = "normalizedQuery";
            public const string ResultCount = "resultCount";
            public const string SearchType = "searchType";
            public const string Filters = "filters";
            public const string ResultClicked = "resultClicked";
            public const string ClickedProductId = "clickedProductId";
            public const string SessionId = "sessionId";
            public const string UserAgent = "userAgent";
            /// <summary>
            /// ipAddressHash is the key name; the stored form depends on the writer.
            /// </summary>
            public const string IpAddressHash = "ipAddressHash";
            public const string SearchedOnUtc = "searchedOnUtc";
        }
    }

    // ─── Biz – Search Suggestions ───────────────────────────────────────────

    public static class SearchSuggestions
    {
        /// <summary>
        /// biz_search_suggestions. Suggestion and NormalizedSuggestion mirror the query and
        /// normalizedQuery pair in SearchHistory.
        /// </summary>
        public const string Name = "biz_search_suggestions";

        public static class Fields
        {
            public const string OwnerMerchantId = "ownerMerchantId";
            public const string Suggestion = "suggestion";
            public const string NormalizedSuggestion = "normalizedSuggestion";
            public const string Type = "type";
            public const string RelatedEntityId = "relatedEntityId";
            public const string UseCount = "useCount";
            public const string IsActive = "isActive";
            public const string Priority = "priority";
            public const string Tags = "tags";
            public const string UpdatedOnUtc = "updatedOnUtc";
            public const string CreatedOnUtc = "createdOnUtc";
        }
    }

    // ─── Spec 15 – Account Security & Data Protection ──────────────────────
    public static class Security
    {
        /// <summary>
        /// Security has no Name of its own; each nested class names one security_ collection.
        /// </summary>
        public static class Permissions
        {
            public const string Name = "security_permissions";

            public static class Fields
            {
                public const string Code = "code";
                public const string DisplayName = "displayName";
                public const string Category = "category";
                public const string Module = "module";
                public const string IsActive = "isActive";
                public const string ProtectionLevel = "protectionLevel";
            }
        }

        public static class PermissionGroups
        {
            /// <summary>
            /// security_permission_groups. Inside Fields, Name is the key name and hides the
            /// collection name, and PermissionIds is permissionIds.
            /// </summary>
            public const string Name = "security_permission_groups";

            public static class Fields
            {
                public const string Code = "code";
                public const string Name = "name";
                public const string PermissionIds = "permissionIds";
            }
        }

        public static class RolePermissionTemplates
        {
            /// <summary>
            /// security_role_permission_templates. PermissionIds is the same permissionIds key as
            /// in PermissionGroups.
            /// </summary>
            public const string Name = "security_role_permission_templates";

            public static class Fields
            {
                public const string Role = "role";
                public const string PermissionIds = "permissionIds";
            }
        }

        public static class DataProtectionAuditLogs
        {
            /// <summary>
            /// security_data_protection_audit_logs uses snake_case keys, while Permissions and
            /// PermissionGroups under the same group use camelCase.
            /// </summary>
            public const string Name = "security_data_protection_audit_logs";

            public static class Fields
            {
                public const string OwnerMerchantId = "owner_merchant_id";
                public const string SubjectType = "subject_type";
                public const string SubjectMerchantId = "subject_merchant_id";
                public const string SubjectCustomerId = "subject_customer_id";
                public const string SubjectContactId = "subject_contact_id";
                public const string SubjectEmail = "subject_email";
                public const string Action = "action";
                public const string LegalBasis = "legal_basis";
                public const string RequestId = "request_id";
                public const string Status = "status";
                public const string PerformedBy = "performed_by";
                public const string ActorType = "actor_type";
                public const string CreatedOnUtc = "created_on_utc";
                public const string ProcessedOnUtc = "processed_on_utc";
            }
        }

        public static class PermissionAuditLogs
        {
            /// <summary>
            /// security_permission_audit_logs. PerformedBy and CreatedOnUtc match the strings in
            /// DataProtectionAuditLogs.
            /// </summary>
            public const string Name = "security_permission_audit_logs";

            public static class Fields
            {
                public const string ContactId = "contact_id";
                public const string Action = "action";
                public const string PerformedBy = "performed_by";
                public const string CreatedOnUtc = "created_on_utc";
            }
        }
    }

    // ─── Biz – Shipments ────────────────────────────────────────────────────

    public static class Shipments
    {
        /// <summary>
        /// biz_shipments lists no keys. core_shipping_channels below uses the core_ prefix instead.
        /// </summary>
        public const string Name = "biz_shipments";
    }

    // ─── Core – Shipping Channels ───────────────────────────────────────────

    public static class ShippingChannels
    {
        public const string Name = "core_shipping_channels";
    }

    // ─── Biz – Shipping Method Countries ────────────────────────────────────

    public static class ShippingMethodCountries
    {
        /// <summary>
        /// Four biz_shipping_method_ association names differ only by their last segment:
        /// countries, locations, sales_channels and sites.
        /// </summary>
        public const string Name = "biz_shipping_method_countries";
    }

    // ─── Biz – Shipping Method Locations ────────────────────────────────────

    public static class ShippingMethodLocations
    {
        public const string Name = "biz_shipping_method_locations";
    }

    // ─── Biz – Shipping Method Sales Channels ───────────────────────────────

    public static class ShippingMethodSalesChannels
    {
        public const string Name = "biz_shipping_method_sales_channels";
    }

    // ─── Biz – Shipping Method Sites ────────────────────────────────────────

    public static class ShippingMethodSites
    {
        public const string Name = "biz_shipping_method_sites";
    }

    // ─── Biz – Shipping Methods ─────────────────────────────────────────────

    public static class ShippingMethods
    {
        /// <summary>
        /// biz_shipping_methods. ShippingProviderConfigJson is shipping_provider_config_json, and
        /// BaseCost, CostPerKg and FreeShippingThreshold are separate keys.
        /// </summary>
        public const string Name = "biz_shipping_methods";

        public static class Fields
        {
            public const string Name = "name";
            public const string Description = "description";
            public const string AccountId = "account_id";
            public const string ShippingProvider = "shipping_provider";
            public const string ShippingProviderConfigJson = "shipping_provider_config_json";
            public const string IsDefault = "is_default";
            public const string BaseCost = "base_cost";
            public const string CostPerKg = "cost_per_kg";
            public const string FreeShippingThreshold = "free_shipping_threshold";
        }
    }

    // ─── OmniCommerce – Shipping Providers ───────────────────────────────────

    public static class ShippingProviders
    {
        /// <summary>
        /// omni_shipping_providers uses camelCase keys, including supportedCountries and
        /// capabilities, which are the same strings as in EnhancedPaymentSolutions.
        /// </summary>
        public const string Name = "omni_shipping_providers";

        public static class Fields
        {
            public const string Name = "name";
            public const string DisplayName = "displayName";
            public const string ProviderType = "providerType";
            public const string IsActive = "isActive";
            public const string SupportedCountries = "supportedCountries";
            public const string Capabilities = "capabilities";
        }
    }

    // ─── Biz – Shipping Rate Groups ─────────────────────────────────────────

    public static class ShippingRateGroups
    {
        /// <summary>
        /// biz_shipping_rate_groups; only name is listed.
        /// </summary>
        public const string Name = "biz_shipping_rate_groups";

        public static class Fields
        {
            public const string Name = "name";
        }
    }

    // ─── Biz – Shipping Rates ───────────────────────────────────────────────

    public static class ShippingRates
    {
        public const string Name = "biz_shipping_rates";
    }

    // ─── Core – Simple Lists ────────────────────────────────────────────────

    public static class SimpleLists
    {
        /// <summary>
        /// core_simple_lists lists no keys.
        /// </summary>
        public const string Name = "core_simple_lists";
    }

    // ─── Website – Site Content Version Associations ────────────────────────

    public static class SiteContentVersionAssociations
    {
        /// <summary>
        /// The website_site_ names share one prefix, while site_currencies and site_themes below
        /// drop the website_ part.
        /// </summary>
        public const string Name = "website_site_content_version_associations";
    }

    // ─── Website – Site Contents ────────────────────────────────────────────

    public static class SiteContents
    {
        public const string Name = "website_site_contents";
    }

    // ─── Website – Site Currencies ──────────────────────────────────────────

    public static class SiteCurrencies
    {
        public const string Name = "site_currencies";
    }

    // ─── Website – Site Layouts ─────────────────────────────────────────

    public static class SiteLayouts
    {
        /// <summary>
        /// website_site_layouts. SiteId is siteId in camelCase, while Workflows and
        /// WorkflowDefinitions use site_id.
        /// </summary>
        public const string Name = "website_site_layouts";

        public static class Fields
        {
            public const string SiteId = "siteId";
            public const string LayoutJson = "layoutJson";
            public const string CreatedOnUtc = "createdOnUtc";
            public const string UpdatedOnUtc = "updatedOnUtc";
            public const string CreatedBy = "createdBy";
            public const string UpdatedBy = "updatedBy";
        }
    }

    // ─── Website – Site Navigation Items ────────────────────────────────────

    public static class SiteNavigationItems
    {
        public const string Name = "website_site_navigation_items";
    }

    // ─── Website – Site Pages ───────────────────────────────────────────────

    public static class SitePages
    {
        /// <summary>
        /// website_site_pages. Version and ParentVersionId are separate keys, and this catalog does
        /// not order versions.
        /// </summary>
        public const string Name = "website_site_pages";

        public static class Fields
        {
            public const string SiteId = "siteId";
            public const string Title = "title";
            public const string Slug = "slug";
            public const string ContentJson = "contentJson";
            public const string PageStatus = "pageStatus";
            public const string Version = "version";
            public const string ParentVersionId = "parentVersionId";
            public const string PublishedOnUtc = "publishedOnUtc";
            public const string CreatedOnUtc = "createdOnUtc";
            public const string UpdatedOnUtc = "updatedOnUtc";
            public const string CreatedBy = "createdBy";
            public const string UpdatedBy = "updatedBy";
        }
    }

    // ─── Website – Site Product Category Associations ───────────────────────

    public static class SiteProductCategoryAssociations
    {
        public const string Name = "website_site_product_category_associations";
    }

    // ─── Website – Site Products ────────────────────────────────────────────

    public static class SiteProducts
    {
        /// <summary>
        /// website_site_products and website_site_routes list no keys.
        /// </summary>
        public const string Name = "website_site_products";
    }

    // ─── Website – Site Routes ──────────────────────────────────────────────

    public static class SiteRoutes
    {
        public const string Name = "website_site_routes";
    }

    // ─── Website – Site Themes ──────────────────────────────────────────────

    public static class SiteThemes
    {
        /// <summary>
        /// site_themes is distinct from website_themes further down, so the two theme classes reach
        /// different collections.
        /// </summary>
        public const string Name = "site_themes";
    }

    // ─── Biz – Sites ────────────────────────────────────────────────────────

    public static class Sites
    {
        /// <summary>
        /// sites has no prefix and lists no keys.
        /// </summary>
        public const string Name = "sites";
    }

    // ─── OmniCommerce – Smart Contract Executions ──────────────────────

    public static class SmartContractExecutions
    {
        /// <summary>
        /// smart_contract_executions with snake_case keys. ContractId is contract_id.
        /// </summary>
        public const string Name = "smart_contract_executions";

        public static class Fields
        {
            public const string ContractId = "contract_id";
            public const string TransactionHash = "transaction_hash";
            public const string BlockNumber = "block_number";
            public const string FunctionName = "function_name";
            public const string Parameters = "parameters";
            public const string ExecutionResult = "execution_result";
            public const string GasUsed = "gas_used";
            public const string ExecutionStatus = "execution_status";
            public const string ErrorMessage = "error_message";
            public const string ExecutedBy = "executed_by";
        }
    }

    // ─── OmniCommerce – Smart Contracts ────────────────────

    public static class SmartContracts
    {
        /// <summary>
        /// smart_contracts. Inside Fields, Name is the key name and hides the collection name
        /// smart_contracts.
        /// </summary>
        public const string Name = "smart_contracts";

        public static class Fields
        {
            public const string ContractAddress = "contract_address";
            public const string Name = "name";
            public const string Version = "version";
            public const string Bytecode = "bytecode";
            public const string SourceCode = "source_code";
            public const string Abi = "abi";
            public const string Creator = "creator";
            public const string DeployTransactionHash = "deploy_transaction_hash";
            public const string DeployBlockNumber = "deploy_block_number";
            public const string State = "state";
            public const string Storage = "storage";
            public const string GasLimit = "gas_limit";
            public const string ExecutionCount = "execution_count";
            public const string LastExecutedAt = "last_executed_at";
            public const string Metadata = "metadata";
        }
    }

    // ─── Biz – Social Media Accounts ────────────────────────────────────────

    public static class SocialMediaAccounts
    {
        /// <summary>
        /// biz_social_media_accounts. Platform is platform here, in lower case, unlike the
        /// PascalCase Platform key of platform_taxonomies.
        /// </summary>
        public const string Name = "biz_social_media_accounts";

        public static class Fields
        {
            public const string Platform = "platform";
            public const string AccountName = "account_name";
            public const string IsConnected = "is_connected";
        }
    }

    // ─── Biz – Social Media Posts ───────────────────────────────────────────

    public static class SocialMediaPosts
    {
        /// <summary>
        /// biz_social_media_posts. ScheduledPublishUtc and PublishedOnUtc follow different suffix
        /// styles.
        /// </summary>
        public const string Name = "biz_social_media_posts";

        public static class Fields
        {
            public const string Content = "content";
            public const string Status = "status";
            public const string ScheduledPublishUtc = "scheduled_publish_utc";
            public const string PublishedOnUtc = "published_on_utc";
        }
    }

    // ─── Biz – Subscription Billing History ─────────────────────────────────

    public static class SubscriptionBillingHistory
    {
        /// <summary>
        /// The biz_subscription_ names list no keys. Change requests exist only at the top level.
        /// </summary>
        public const string Name = "biz_subscription_billing_history";
    }

    // ─── Biz – Subscription Change Requests (Spec 16 / Spec 03 §6.4) ────────

    public static class SubscriptionChangeRequests
    {
        public const string Name = "biz_subscription_change_requests";
    }

    // ─── Biz – Subscription Plan Features ───────────────────────────────────

    public static class SubscriptionPlanFeatures
    {
        public const string Name = "biz_subscription_plan_features";
    }

    // ─── Biz – Subscription Plans ───────────────────────────────────────────

    public static class SubscriptionPlans
    {
        public const string Name = "biz_subscription_plans";
    }

    // ─── Biz – Subscription Subscribers ─────────────────────────────────────

    public static class SubscriptionSubscribers
    {
        public const string Name = "biz_subscription_subscribers";
    }

    // ─── Biz – Subscriptions ────────────────────────────────────────────────

    public static class Subscriptions
    {
        public const string Name = "biz_subscriptions";
    }

    // ─── Core – Tags ────────────────────────────────────────────────────────

    public static class Tags
    {
        /// <summary>
        /// core_tags lists no keys.
        /// </summary>
        public const string Name = "core_tags";
    }

    // ─── Biz – Target Campaign Associations ──────────────────────────────

    public static class TargetCampaignAssociations
    {
        /// <summary>
        /// biz_target_campaign_associations, biz_target_segments and biz_targets list no keys.
        /// </summary>
        public const string Name = "biz_target_campaign_associations";
    }

    // ─── Biz – Target Segments ──────────────────────────────────────────────

    public static class TargetSegments
    {
        public const string Name = "biz_target_segments";
    }

    // ─── Biz – Targets ──────────────────────────────────────────────────────

    public static class Targets
    {
        public const string Name = "biz_targets";
    }

    // ─── Biz – Tax Rates ────────────────────────────────────────────────────

    public static class TaxRates
    {
        /// <summary>
        /// biz_tax_rates; the legacy value is tax_rates.
        /// </summary>
        public const string Name = "biz_tax_rates";
    }

    // ─── Biz – Tier Prices ──────────────────────────────────────────────────

    public static class TierPrices
    {
        /// <summary>
        /// TierPrices stores biz_prices, while PriceGroups and PriceHistory use biz_price_ names.
        /// </summary>
        public const string Name = "biz_prices";
    }

    // ─── Biz – Trending Searches ────────────────────────────────────────────

    public static class TrendingSearches
    {
        /// <summary>
        /// biz_trending_searches with camelCase keys. PeriodStart and PeriodEnd bound the counts
        /// stored next to them.
        /// </summary>
        public const string Name = "biz_trending_searches";

        public static class Fields
        {
            public const string OwnerMerchantId = "ownerMerchantId";
            public const string Query = "query";
            public const string NormalizedQuery = "normalizedQuery";
            public const string SearchCount = "searchCount";
            public const string UniqueSearchers = "uniqueSearchers";
            public const string ClickThroughRate = "clickThroughRate";
            public const string TrendingScore = "trendingScore";
            public const string PeriodStart = "periodStart";
            public const string PeriodEnd = "periodEnd";
            public const string UpdatedOnUtc = "updatedOnUtc";
        }
    }

    // ─── Core – User Claims ─────────────────────────────────────────────────

    public static class UserClaims
    {
        /// <summary>
        /// The core_user_ names list no keys.
        /// </summary>
        public const string Name = "core_user_claims";
    }

    // ─── Core – User Logins ─────────────────────────────────────────────────

    public static class UserLogins
    {
        public const string Name = "core_user_logins";
    }

    // ─── Core – User Roles ──────────────────────────────────────────────────

    public static class UserRoles
    {
        public const string Name = "core_user_roles";
    }

    // ─── Core – User Tokens ─────────────────────────────────────────────────

    public static class UserTokens
    {
        public const string Name = "core_user_tokens";
    }

    // ─── Core – Users ───────────────────────────────────────────────────────

    public static class Users
    {
        /// <summary>
        /// core_users. Email and Status match the Legacy users keys, and Username exists only here.
        /// </summary>
        public const string Name = "core_users";

        public static class Fields
        {
            public const string Email = "email";
            public const string Username = "username";
            public const string Status = "status";
        }
    }

    // ─── Messaging – Webhook Payloads ───────────────────────────────────────

    public static class WebhookPayloads
    {
        /// <summary>
        /// The three messaging_webhook names list no keys. Their legacy counterparts are
        /// webhookPayloads and webhookScopes.
        /// </summary>
        public const string Name = "messaging_webhook_payloads";
    }

    // ─── Messaging – Webhook Scopes ─────────────────────────────────────────

    public static class WebhookScopes
    {
        public const string Name = "messaging_webhook_scopes";
    }

    // ─── Messaging – Webhooks ───────────────────────────────────────────────

    public static class Webhooks
    {
        public const string Name = "messaging_webhooks";
    }

    // ─── Website – Website Theme Templates ──────────────────────────────────
    public static class WebsiteThemeTemplates
    {
        /// <summary>
        /// website_themes_templates. ContainerImage stores container_image_name, so the constant
        /// name drops the _name part that the key keeps.
        /// </summary>
        public const string Name = "website_themes_templates";
        
        public static class Fields
        {
            public const string Name = "name";
            public const string ContainerImage = "container_image_name";
        }
    }

    // ─── Website – Website Themes ───────────────────────────────────────────
    public static class WebsiteThemes
    {
        /// <summary>
        /// website_themes; only name is listed.
        /// </summary>
        public const string Name = "website_themes";
        
        public static class Fields
        {
            public const string Name = "name";
        }
    }

    // ─── Website – Websites ─────────────────────────────────────────────────

    public static class Websites
    {
        /// <summary>
        /// websites has no prefix. SalesChannelId is sales_channel_id, the same string as in
        /// WorkflowDefinitions and Workflows.
        /// </summary>
        public const string Name = "websites";
        
        public static class Fields
        {
            public const string Name = "name";
            public const string SalesChannelId = "sales_channel_id";
        }
    }

    // ─── Biz – Workflow Definitions ─────────────────────────────────────────

    public static class WorkflowDefinitions
    {
        /// <summary>
        /// biz_workflow_definitions. PriorityOrder and StopProcessOtherMatchedWorkflow are separate
        /// keys, and this catalog defines no processing order.
        /// </summary>
        public const string Name = "biz_workflow_definitions";

        public static class Fields
        {
            public const string Name = "name";
            public const string IsSystemDefined = "is_system_defined";
            public const string SystemDefinedWorkflowName = "system_defined_workflow_name";
            public const string TargetType = "target_type";
            public const string TargetSystemEntityFullClassName = "target_system_entity_full_class_name";
            public const string TargetCustomEntityId = "target_custom_entity_id";
            public const string AccountId = "account_id";
            public const string SiteId = "site_id";
            public const string SalesChannelId = "sales_channel_id";
            public const string PriorityOrder = "priority_order";
            public const string StopProcessOtherMatchedWorkflow = "stop_process_other_matched_workflow";
            public const string Description = "description";
        }
    }

    // ─── Biz – Workflow Instances ───────────────────────────────────────────

    public static class WorkflowInstances
    {
        /// <summary>
        /// workflow_instances, workflow_stages and workflow_tasks have no biz_ prefix, unlike
        /// biz_workflows and biz_workflow_definitions.
        /// </summary>
        public const string Name = "workflow_instances";
    }

    // ─── Biz – Workflow Stages ──────────────────────────────────────────────

    public static class WorkflowStages
    {
        public const string Name = "workflow_stages";
    }

    // ─── Biz – Workflow Tasks ───────────────────────────────────────────────

    public static class WorkflowTasks
    {
        public const string Name = "workflow_tasks";
    }

    // ─── Biz – Workflows ────────────────────────────────────────────────────

    public static class Workflows
    {
        /// <summary>
        /// biz_workflows. ExecutionContextJson and WorkflowDataJson are two separate keys, both
        /// ending in _json.
        /// </summary>
        public const string Name = "biz_workflows";

        public static class Fields
        {
            public const string WorkflowDefinitionId = "workflow_definition_id";
            public const string TargetEntityType = "target_entity_type";
            public const string TargetEntityId = "target_entity_id";
            public const string AccountId = "account_id";
            public const string SiteId = "site_id";
            public const string SalesChannelId = "sales_channel_id";
            public const string CurrentStageId = "current_stage_id";
            public const string StartedOnUtc = "started_on_utc";
            public const string CompletedOnUtc = "completed_on_utc";
            public const string PausedOnUtc = "paused_on_utc";
            public const string ExecutionContextJson = "execution_context_json";
            public const string WorkflowDataJson = "workflow_data_json";
        }
    }
}
