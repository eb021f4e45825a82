namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_Payment
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string payment_key { get; set; }
        public string user1C { get; set; }
        public string department { get; set; }
        public System.DateTime date { get; set; }
        public System.TimeSpan time { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public string agreementKey { get; set; }
        public Nullable<decimal> amount { get; set; }
        public string bookingName { get; set; }
        public byte[] binaryGuid { get; set; }
        public string contactKey { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_PaymentDetails
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public string agreementKey { get; set; }
        public decimal amount { get; set; }
        public string entityType_name { get; set; }
        public Nullable<System.Guid> entity_guid { get; set; }
        public Nullable<int> recNum { get; set; }
        public Nullable<System.Guid> payment_guid { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_PaymentOrder
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string key { get; set; }
        public string user1C { get; set; }
        public System.DateTime date { get; set; }
        public System.TimeSpan time { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public Nullable<decimal> sum { get; set; }
        public bool isPay { get; set; }
        public bool isPartialPay { get; set; }
        public Nullable<System.DateTime> paymentDate { get; set; }
        public string agreementKey { get; set; }
        public byte[] binaryGuid { get; set; }
        public string contactKey { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_PaymentOrderDetails
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public string agreementKey { get; set; }
        public decimal amount { get; set; }
        public string entityType_name { get; set; }
        public Nullable<System.Guid> entity_guid { get; set; }
        public Nullable<int> recNum { get; set; }
        public Nullable<System.Guid> paymentOrder_guid { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_PaymentOrderOutcome
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string key { get; set; }
        public string user1C { get; set; }
        public System.DateTime date { get; set; }
        public System.TimeSpan time { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public Nullable<decimal> sum { get; set; }
        public Nullable<System.Guid> agreementGuid { get; set; }
        public byte[] binaryGuid { get; set; }
        public Nullable<System.Guid> contactGuid { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_PaymentOrderOutcomeDetails
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public Nullable<System.Guid> agreementGuid { get; set; }
        public decimal amount { get; set; }
        public string entityType_name { get; set; }
        public Nullable<System.Guid> entity_guid { get; set; }
        public Nullable<int> recNum { get; set; }
        public Nullable<System.Guid> paymentOrderOutcome_guid { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_Persones
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public bool isDeleted { get; set; }
        public string user1c { get; set; }
        public System.Guid importId { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_PriceGoods
    {
        public int id { get; set; }
        public System.Guid importId { get; set; }
        public System.Guid guid { get; set; }
        public string key { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public string user1C { get; set; }
        public byte[] binaryGuid { get; set; }
        public Nullable<int> priceType_id { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_PriceGoodsDetails
    {
        public int id { get; set; }
        public System.Guid importId { get; set; }
        public System.Guid goodGuid { get; set; }
        public System.Guid priceGoodsGuid { get; set; }
        public decimal Price { get; set; }
        public Nullable<int> recNum { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_ProductsDelivery
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public Nullable<int> number { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<bool> IsCarriedOut { get; set; }
        public Nullable<System.Guid> forwarderGuid { get; set; }
        public Nullable<int> cruise { get; set; }
        public Nullable<System.Guid> RouteForwarderGuid { get; set; }
        public Nullable<bool> isDirectDelivery { get; set; }
        public Nullable<System.Guid> factForwarderGuid { get; set; }
        public string user1C { get; set; }
        public string typeObject { get; set; }
        public Nullable<System.Guid> importId { get; set; }
        public Nullable<System.DateTime> hst_datetime { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_ProductsDeliveryDetails
    {
        public int id { get; set; }
        public System.Guid productsDeliveryGuid { get; set; }
        public Nullable<decimal> Weight { get; set; }
        public Nullable<System.Guid> DeliveryGuid { get; set; }
        public string user1C { get; set; }
        public Nullable<System.Guid> importId { get; set; }
        public Nullable<System.DateTime> hst_datetime { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_Profit
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public string manager { get; set; }
        public decimal percentOfProfit { get; set; }
        public System.Guid importId { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_Regions
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public bool isDeleted { get; set; }
        public string user1c { get; set; }
        public System.Guid importId { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_ReturnDetails
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public System.Guid goodGuid { get; set; }
        public System.Guid returnGuid { get; set; }
        public decimal amount { get; set; }
        public decimal weight { get; set; }
        public decimal sumPrice { get; set; }
        public string cause { get; set; }
        public Nullable<int> recNum { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_RoutesForwarders
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string name { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public Nullable<System.Guid> parentGuid { get; set; }
        public Nullable<bool> isGroup { get; set; }
        public Nullable<int> distance { get; set; }
        public Nullable<System.TimeSpan> outTime { get; set; }
        public Nullable<System.Guid> forwarderGuid { get; set; }
        public string forwarderName { get; set; }
        public Nullable<int> costCruise { get; set; }
        public Nullable<decimal> logisticsNorm { get; set; }
        public Nullable<decimal> logisticsMax { get; set; }
        public Nullable<decimal> minInvoice { get; set; }
        public Nullable<decimal> minAverageInvoice { get; set; }
        public Nullable<bool> directDelivery { get; set; }
        public Nullable<System.Guid> regionGuid { get; set; }
        public Nullable<System.Guid> directionGuid { get; set; }
        public Nullable<System.Guid> contragentGuid { get; set; }
        public string contragentName { get; set; }
        public string user1C { get; set; }
        public string typeObject { get; set; }
        public Nullable<System.Guid> importId { get; set; }
        public Nullable<System.DateTime> hst_datetime { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_StartChangeBalance
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public string key { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public System.Guid guid { get; set; }
        public Nullable<System.TimeSpan> Time { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_StartChangeBalanceDetails
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public System.Guid startChangeBalanceGuid { get; set; }
        public string agreementKey { get; set; }
        public System.Guid documentGuid { get; set; }
        public string documentType { get; set; }
        public decimal sum { get; set; }
        public string contactKey { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class imp_SumWeightByDay
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public string contactKey { get; set; }
        public decimal sum { get; set; }
        public decimal weight { get; set; }
        public System.Guid importId { get; set; }
        public decimal count { get; set; }
        public decimal planSum { get; set; }
        public decimal delCount { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class Payment
    {
        public Payment()
        {
            this.PaymentDetails = new HashSet<PaymentDetail>();
        }
    
        public int id { get; set; }
        public string payment_key { get; set; }
        public Nullable<int> contact_id { get; set; }
        public string user1C { get; set; }
        public string department { get; set; }
        public Nullable<int> booking_id { get; set; }
        public Nullable<System.DateTime> hst_datetime { get; set; }
        public System.DateTime date { get; set; }
        public System.TimeSpan time { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public Nullable<int> agreement_id { get; set; }
        public Nullable<decimal> amount { get; set; }
        public System.Guid guid { get; set; }
        public byte[] binaryGuid { get; set; }
    
        public virtual Agreement Agreement { get; set; }
        public virtual Booking Booking { get; set; }
        public virtual Contact Contact { get; set; }
        public virtual ICollection<PaymentDetail> PaymentDetails { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class PaymentDetail
    {
        public int id { get; set; }
        public int payment_id { get; set; }
        public Nullable<decimal> amount { get; set; }
        public int agreement_id { get; set; }
        public Nullable<System.Guid> entity_guid { get; set; }
        public Nullable<int> recNum { get; set; }
    
        public virtual Agreement Agreement { get; set; }
        public virtual Payment Payment { get; set; }
        public virtual DocumentTypes ent_DocumentTypes { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class PaymentOrder
    {
        public PaymentOrder()
        {
            this.PaymentOrderDetails = new HashSet<PaymentOrderDetail>();
        }
    
        public int id { get; set; }
        public string key { get; set; }
        public System.DateTime hst_datetime { get; set; }
        public System.DateTime date { get; set; }
        public System.TimeSpan time { get; set; }
        public bool isPay { get; set; }
        public Nullable<System.DateTime> paymentDate { get; set; }
        public bool isPartialPay { get; set; }
        public Nullable<int> agreement_id { get; set; }
        public bool isDeleted { get; set; }
        public int contact_id { get; set; }
        public decimal sum { get; set; }
        public decimal nds { get; set; }
        public string user1C { get; set; }
        public Nullable<decimal> sumCalculate { get; set; }
        public System.Guid guid { get; set; }
        public byte[] binaryGuid { get; set; }
    
        public virtual Agreement Agreement { get; set; }
        public virtual Contact Contact { get; set; }
        public virtual ICollection<PaymentOrderDetail> PaymentOrderDetails { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class PaymentOrderDetail
    {
        public int id { get; set; }
        public int paymentOrder_id { get; set; }
        public Nullable<decimal> amount { get; set; }
        public int agreement_id { get; set; }
        public Nullable<System.Guid> entity_guid { get; set; }
        public Nullable<int> recNum { get; set; }
    
        public virtual Agreement Agreement { get; set; }
        public virtual DocumentTypes ent_DocumentTypes { get; set; }
        public virtual PaymentOrder PaymentOrder { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class PhoneCode
    {
        public PhoneCode()
        {
            this.ent_PhoneNumber = new HashSet<PhoneNumber>();
        }
    
        public int id { get; set; }
        public string code { get; set; }
        public string city { get; set; }
        public bool mobile { get; set; }
    
        public virtual ICollection<PhoneNumber> ent_PhoneNumber { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class PhoneNumber
    {
        public PhoneNumber()
        {
            this.ent_ContactPhone = new HashSet<ContactPhone>();
        }
    
        public int id { get; set; }
        public string number { get; set; }
        public int phoneCode_id { get; set; }
    
        public virtual ICollection<ContactPhone> ent_ContactPhone { get; set; }
        public virtual PhoneCode ent_PhoneCode { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class rep_SumWeightByDay
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public Nullable<int> contact_id { get; set; }
        public decimal sum { get; set; }
        public decimal weight { get; set; }
        public decimal count { get; set; }
        public decimal planSum { get; set; }
        public Nullable<decimal> delCount { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class ReturnGood
    {
        public ReturnGood()
        {
            this.ReturnGoodsDeiliveries = new HashSet<ReturnGoodsDeilivery>();
        }
    
        public int id { get; set; }
        public string key { get; set; }
        public System.DateTime hst_datetime { get; set; }
        public System.DateTime date { get; set; }
        public System.TimeSpan time { get; set; }
        public Nullable<int> agreement_id { get; set; }
        public bool isDeleted { get; set; }
        public int contact_id { get; set; }
        public string user1C { get; set; }
        public Nullable<decimal> sumCalculate { get; set; }
        public Nullable<decimal> grossWeight { get; set; }
        public Nullable<int> mainContact_id { get; set; }
        public System.Guid guid { get; set; }
        public Nullable<decimal> sumAll { get; set; }
        public byte[] binaryGuid { get; set; }
    
        public virtual Agreement Agreement { get; set; }
        public virtual Contact Contact { get; set; }
        public virtual Contact Contact1 { get; set; }
        public virtual ICollection<ReturnGoodsDeilivery> ReturnGoodsDeiliveries { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class ReturnGoodsDeilivery
    {
        public int id { get; set; }
        public int returnGood_id { get; set; }
        public Nullable<decimal> sum { get; set; }
        public Nullable<System.Guid> entity_guid { get; set; }
    
        public virtual DocumentTypes ent_DocumentTypes { get; set; }
        public virtual ReturnGood ReturnGood { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class Stock
    {
        public Stock()
        {
            this.Delivery = new HashSet<Delivery>();
        }
    
        public int id { get; set; }
        public string name { get; set; }
    
        public virtual ICollection<Delivery> Delivery { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class Supervizer
    {
        public Supervizer()
        {
            this.ent_Contacts = new HashSet<Contact>();
        }
    
        public int id { get; set; }
        public string Name { get; set; }
        public string UserName { get; set; }
    
        public virtual ICollection<Contact> ent_Contacts { get; set; }
    }
}

namespace QuariDor
{
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    public partial class TypesCalculate
    {
        public TypesCalculate()
        {
            this.ent_Agreement = new HashSet<Agreement>();
        }
    
        public int id { get; set; }
        public string typeCalculate { get; set; }
    
        public virtual ICollection<Agreement> ent_Agreement { get; set; }
    }
}
