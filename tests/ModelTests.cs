/*
 * Checks model classes in memory: lines built from one serial-code record under several business
 * types, Clone, money that rounds when read, report totals, enum code names, a derived warehouse
 * permission string and XML round trips of login settings and the auth header. The record's buy,
 * cost and sale prices differ (90, 100, 150), so each expected value shows which price a
 * constructor took.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using PribeTec.Model;
    using PribeTec.Model.Enums;
    using Xunit;

    public class ModelTests
    {
        private static Storage_UniqueCode Record()
        {
            return new Storage_UniqueCode
            {
                OrgID = 7, UniqueCode = "SN1", ProductID = "P1", ProName = "手机", Brand = "B", ProType = "T",
                ProSpec = "S", ProUnit = "台", Color = "黑", HasSN = true, BuyPrice = 90m, CostPrice = 100m, SalePrice = 150m, WHID = "WH1",
            };
        }

        [Fact]
        public void StockOutLineFromASerialCodeRecordIsOneUnitAtItsPrices()
        {
            InOutStockDetail line = new InOutStockDetail(EnumBizType.零售出库, Record());
            // The int OrgID 7 comes back as the long 7L, BuyPrice lands in ProBuyPrice, and the
            // quantity is 1 although the record carries none.
            Assert.Equal(new object[] { 7L, "P1", "手机", "S", "台", "黑", 1, 150m, 100m, 90m, "SN1", "WH1" },
                new object[] { line.OrgID, line.ProID, line.ProName, line.ProSpec, line.ProUnit, line.Color, line.Quantity, line.SalePrice, line.CostPrice, line.ProBuyPrice, line.UniqueCode, line.WHID });
        }

        /// <summary>
        /// The first type puts the sale price 150 in both prices, the second puts the cost 100 in
        /// both, and the third leaves both null; the code and warehouse are copied regardless.
        /// </summary>
        [Theory]
        [InlineData(EnumBizType.批发退货入库, 150, 150)]
        [InlineData(EnumBizType.采购退货出库, 100, 100)]
        [InlineData(EnumBizType.采购入库, null, null)]
        public void StockLinePricesFollowTheBusinessType(EnumBizType bizType, int? sale, int? cost)
        {
            InOutStockDetail line = new InOutStockDetail(bizType, Record());
            Assert.Equal((decimal?)sale, line.SalePrice);
            Assert.Equal((decimal?)cost, line.CostPrice);
            Assert.Equal("SN1", line.UniqueCode);
            Assert.Equal("WH1", line.WHID);
        }

        /// <summary>
        /// Only the first type copies the cost 100; both types give quantity 1.
        /// </summary>
        [Theory]
        [InlineData(EnumBizType.盘亏调整, 100)]
        [InlineData(EnumBizType.库存初始化, null)]
        public void AdjustmentLineTakesTheCostOnlyForStockCountAdjustments(EnumBizType bizType, int? cost)
        {
            AdjustStorageDetail line = new AdjustStorageDetail(bizType, Record());
            Assert.Equal((decimal?)cost, line.CostPrice);
            Assert.Equal(1, line.Quantity);
            Assert.Equal("SN1", line.UniqueCode);
        }

        /// <summary>
        /// Only the first type copies the cost 100 into Price; the product ID and quantity 1 come
        /// either way.
        /// </summary>
        [Theory]
        [InlineData(EnumBizType.转库调整, 100)]
        [InlineData(EnumBizType.批发出库, null)]
        public void TransferLineTakesTheCostOnlyForTransferAdjustments(EnumBizType bizType, int? price)
        {
            TransWareHouseDetail line = new TransWareHouseDetail(bizType, Record());
            Assert.Equal((decimal?)price, line.Price);
            Assert.Equal(1, line.Quantity);
            Assert.Equal("P1", line.ProductID);
        }

        [Fact]
        public void NullRecordGivesAnEmptyLineAndARepairLineCopiesTheProduct()
        {
            // A null record leaves Quantity null instead of 1 on all three line types.
            Assert.Null(new InOutStockDetail(EnumBizType.零售出库, null).Quantity);
            Assert.Null(new AdjustStorageDetail(EnumBizType.盘盈调整, null).Quantity);
            Assert.Null(new TransWareHouseDetail(EnumBizType.转库调整, null).Quantity);

            // RepairDetail copies ID, name, client and owner from a product, leaves Quantity null,
            // and throws NullReferenceException when given null.
            RepairDetail repair = new RepairDetail(new ProductBaseInfo { ProID = "P1", ProName = "手机", ClientID = "C1", OwnerName = "李四" });
            Assert.Equal(new[] { "P1", "手机", "C1", "李四" }, new[] { repair.ProductID, repair.ProName, repair.ClientID, repair.OwnerName });
            Assert.Null(repair.Quantity);
            Assert.Throws<NullReferenceException>(() => new RepairDetail(null));
        }

        [Fact]
        public void CloneRebuildsTextsAndTurnsNullTextIntoEmpty()
        {
            InOutStockDetail line = new InOutStockDetail(EnumBizType.零售出库, Record());
            line.Note = "备注";
            // Clone returns Note as an equal but distinct string with the same ID, and an unset
            // Note comes back as the empty string.
            InOutStockDetail copy = (InOutStockDetail)line.Clone();
            Assert.Equal("备注", copy.Note);
            Assert.NotSame(line.Note, copy.Note);
            Assert.Equal(line.ID, copy.ID);
            Assert.Equal(string.Empty, ((InOutStockDetail)new InOutStockDetail().Clone()).Note);

            // The adjustment clone keeps the code and brand and also turns its unset Note into
            // empty.
            AdjustStorageDetail adjust = (AdjustStorageDetail)new AdjustStorageDetail(EnumBizType.盘盈调整, Record()).Clone();
            Assert.Equal(new[] { "SN1", "", "B" }, new[] { adjust.UniqueCode, adjust.Note, adjust.Brand });
        }

        [Fact]
        public void CloneSharesWhatItDoesNotRebuild()
        {
            // Rebuilding is per field: a transfer clone gets a new ProName string but the same
            // UniqueCode instance.
            TransWareHouseDetail transfer = new TransWareHouseDetail(EnumBizType.转库调整, Record());
            TransWareHouseDetail transferCopy = (TransWareHouseDetail)transfer.Clone();
            Assert.Same(transfer.UniqueCode, transferCopy.UniqueCode);
            Assert.NotSame(transfer.ProName, transferCopy.ProName);
            Assert.Equal("", transferCopy.Note);

            // ProductBaseInfo's clone turns the unset ProName into empty but shares ClientID and
            // the list, so a record added to the original's list shows in the copy.
            ProductBaseInfo product = new ProductBaseInfo { ProID = "P1", ClientID = "C1" };
            ProductBaseInfo productCopy = (ProductBaseInfo)product.Clone();
            Assert.Equal("", productCopy.ProName);
            Assert.Same(product.ClientID, productCopy.ClientID);
            product.UniqueStorageList.Add(Record());
            Assert.Single(productCopy.UniqueStorageList);
        }

        [Fact]
        public void MoneyIsRoundedToTwoPlacesOnReadWithBankersRounding()
        {
            // Rounding is half to even: 2.345 gives 2.34 since 4 is even, 2.355 gives 2.36, 3.456
            // gives 3.46, and an unset ReduceAmount stays null.
            InOutStockDetail line = new InOutStockDetail { SalePrice = 2.345m, ReducePrice = 2.355m, Commission = 3.456m };
            Assert.Equal(new decimal?[] { 2.34m, 2.36m, 3.46m, null }, new[] { line.SalePrice, line.ReducePrice, line.Commission, line.ReduceAmount });
            // The same rule takes 1.005 to 1.00 and 12.345 to 12.34.
            Assert.Equal(1.00m, new TransWareHouseDetail { Price = 1.005m }.Price);
            Assert.Equal(12.34m, new ProductBaseInfo { SalePrice = 12.345m }.SalePrice);
        }

        [Fact]
        public void ReportFiguresCountANullTermAsZero()
        {
            // The null term counts as 0: EndPeriodAmount is 1000 + 200 − 0 = 1200,
            // BeforePeriodAmount is 1200 + 50 − 30 = 1220, and an empty report gives 0, not null.
            BankReport bank = new BankReport { BankAmount = 1000m, EndPeriodOutAmount = 200m, EndPeriodInAmount = null, OutAmount = 50m, InAmount = 30m };
            Assert.Equal(new decimal?[] { 1200m, 1220m }, new[] { bank.EndPeriodAmount, bank.BeforePeriodAmount });
            Assert.Equal(0m, new BankReport().BeforePeriodAmount);

            // Receivables end at 1000 − 200 + 50 = 850 and start at 850 − 300 + 0 = 550; payables
            // end at 800 − 100 + 0 = 700 and start at 700 − 150 + 30 = 580.
            AccountReport account = new AccountReport { Debit = 1000m, EndPeriodReceivablesAdd = 200m, EndPeriodReceivablesReduce = 50m, ReceivablesAdd = 300m, ReceivablesReduce = null, Credit = 800m, EndPeriodPayablesAdd = 100m, PayablesAdd = 150m, PayablesReduce = 30m };
            Assert.Equal(new decimal?[] { 550m, 850m, 580m, 700m },
                new[] { account.ReceivablesBeforePeriod, account.ReceivablesEndPeriod, account.PayablesBeforePeriod, account.PayablesEndPeriod });

            // 8 is 10 − 2 + 0 and 6 is 8 − 5 + 3.
            StorageReport storage = new StorageReport { CurQuantity = 10m, SumPeriodOutAllInStock = 2m, SumPeriodOutAllOutStock = null, SumAllInStock = 5m, SumAllOutStock = 3m };
            Assert.Equal(new decimal?[] { 8m, 6m }, new[] { storage.EndStorage, storage.BeginStorage });

            // 120 is 100 + 20 − 0, 130 is 120 + 15 − 5, and 300 is 120 × 2.5.
            StorageBillSummary summary = new StorageBillSummary { Quantity = 100, PeriodEndOutStock = 20, PeriodEndInStock = null, PeriodInnerOutStock = 15, PeriodInnerInStock = 5, CostPrice = 2.5m };
            Assert.Equal(new int?[] { 120, 130 }, new[] { summary.PeriodEndQuantity, summary.PeriodBeginQuantity });
            Assert.Equal(300m, summary.PeriodEndStorageAmount);

            // Unset parts count as 0: profit 10 + 5 − 2 = 13, quantity 3 − 1 = 2, and the amount
            // 100 from the wholesale part alone.
            SaleReport sale = new SaleReport { RetailSaleProfit = 10m, TransferSaleProfit = 5m, ReturnSaleProfit = -2m, RetailSaleQuantity = 3, ReturnSaleQuantity = -1, WholeSaleAmount = 100m };
            Assert.Equal(new decimal?[] { 13m, 2m, 100m }, new[] { sale.SaleProfit, sale.SaleQuantity, sale.SaleAmount });

            // 40 is 100 − 60; the saler's 95 is 100 − 5 and 25 is 30 − 5.
            Assert.Equal(40m, new BuyerReport { Amount = 100m, PaiedAmount = 60m }.RemanentAmount);
            SalerReport saler = new SalerReport { Amount = 100m, ReduceAmount = 5m, ProfitAmount = 30m };
            Assert.Equal(new decimal?[] { 95m, 25m }, new[] { saler.PayableAmount, saler.ReducedProfit });

            // Unlike the totals above, an unset Quantity gives a null Amount, not 0; 12.50 × 4
            // gives 50.00.
            Assert.Equal(50.00m, new Storage { CostPrice = 12.50m, Quantity = 4 }.Amount);
            Assert.Null(new Storage { CostPrice = 12.50m }.Amount);
        }

        [Fact]
        public void NamesComeFromTheEnumCodes()
        {
            // An unset code names nothing and gives the empty string, not null.
            Assert.Equal("出库入库单", new BillInfo { BillType = 20 }.BillTypeName);
            Assert.Equal("零售出库", new PaymentDetail { BizType = 5 }.BizTypeName);
            Assert.Equal("", new BillInfo().BillTypeName);
            Assert.Equal("", new Payment().BizTypeName);
        }

        [Fact]
        public void AnUnknownEnumCodeGivesNullInOneStyleAndItsDigitsInTheOther()
        {
            // An unknown code such as 77 gives null from two classes and its digits from the other
            // two.
            Assert.Null(new BizALLBillReport { BillType = 77, BizType = 77 }.BizTypeName);
            Assert.Null(new SNCodeTracer { BillType = 77 }.BillTypeName);
            Assert.Equal("77", new PaymentDetail { BillType = 77 }.BillTypeName);
            Assert.Equal("77", new Income_Expense { BizType = 77 }.BizTypeName);
        }

        [Fact]
        public void WarehousePermissionListsTheCodesInItsFixedOrder()
        {
            User_WareHouseInfo all = new User_WareHouseInfo
            {
                IsInStock = true, IsOutStock = true, IsSearch = true, HiddenCostPrice = true, HiddenLastPrice = true,
                HiddenBuyPrice = true, HiddenLowAlert = true, HiddenHighAlert = true, HiddenSalePrice = true,
            };
            // All nine flags give the codes in this fixed order, not numeric order.
            Assert.Equal("1;2;3;4;6;5;9;7;8", all.Permission);
            // Permission is derived from the flags on read: the "2" assigned after them is not
            // kept, in-stock plus search give "1;3", and no flags give empty.
            User_WareHouseInfo some = new User_WareHouseInfo { IsInStock = true, IsOutStock = false, IsSearch = true, Permission = "2" };
            Assert.Equal("1;3", some.Permission);
            Assert.Equal("", new User_WareHouseInfo().Permission);
        }

        [Fact]
        public void LoginSettingsRoundTripThroughXmlAndRebuildTheUserLookup()
        {
            // DicLoginUsers is left out of the XML and rebuilt on reading, keyed by user name in
            // list order.
            LoginSetting setting = new LoginSetting { OrgID = "1", Url = "http://localhost/", RememberPw = true };
            setting.LoginUsers.Add(new LoginUser { UserName = "admin", PassWord = "1" });
            setting.LoginUsers.Add(new LoginUser { UserName = "张三", PassWord = "2" });
            XmlSerializer serializer = new XmlSerializer(typeof(LoginSetting));
            StringWriter xml = new StringWriter();
            serializer.Serialize(xml, setting);
            Assert.DoesNotContain("DicLoginUsers", xml.ToString());

            LoginSetting read = (LoginSetting)serializer.Deserialize(new StringReader(xml.ToString()));
            Assert.Equal(new object[] { "1", "http://localhost/", true }, new object[] { read.OrgID, read.Url, read.RememberPw });
            Assert.Equal("2", read.DicLoginUsers["张三"].PassWord);
            Assert.Equal(new[] { "admin", "张三" }, read.DicLoginUsers.Keys.ToArray());
        }

        [Fact]
        public void UserLookupKeepsTheLastOfADuplicateNameAndFollowsANewList()
        {
            // Duplicate names keep one entry with the later password, and assigning a new list
            // makes the lookup follow it.
            LoginSetting setting = new LoginSetting();
            setting.LoginUsers.Add(new LoginUser { UserName = "admin", PassWord = "old" });
            setting.LoginUsers.Add(new LoginUser { UserName = "admin", PassWord = "new" });
            Assert.Equal("new", setting.DicLoginUsers["admin"].PassWord);
            Assert.Single(setting.DicLoginUsers);

            setting.LoginUsers = new List<LoginUser> { new LoginUser { UserName = "other" } };
            Assert.True(setting.DicLoginUsers.ContainsKey("other"));
        }

        [Fact]
        public void AuthHeaderCarriesTheCredentialsInItsXml()
        {
            // SystemCode starts empty; when serialised, each of the three values becomes its own
            // child of an AuthHeader root.
            AuthHeader header = new AuthHeader("admin", "secret");
            Assert.Equal("", header.SystemCode);
            header.SystemCode = "PribeTec";
            StringWriter xml = new StringWriter();
            new XmlSerializer(typeof(AuthHeader)).Serialize(xml, header);

            XElement root = XElement.Parse(xml.ToString());
            Assert.Equal("AuthHeader", root.Name.LocalName);
            Assert.Equal(new[] { "PribeTec", "admin", "secret" },
                new[] { "SystemCode", "UserName", "PassWord" }.Select(name => root.Elements().Single(e => e.Name.LocalName == name).Value));
        }
    }
}
