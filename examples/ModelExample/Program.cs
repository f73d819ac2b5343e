// Example: uses the entities as the business program does: a retail stock-out line from a
// serial-code stock record, its clone, a sales report total, and login settings written and read
// back through XmlSerializer.
namespace ModelExample
{
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using PribeTec.Model;
    using PribeTec.Model.Enums;

    internal static class Program
    {
        private static void Main()
        {
            // A stock record that identifies one item by its serial code, with both cost and sale
            // prices.
            Storage_UniqueCode record = new Storage_UniqueCode();
            record.OrgID = 1;
            record.UniqueCode = "860001234567890";
            record.ProductID = "P001";
            record.ProName = "手机 A1";
            record.WHID = "WH01";
            record.CostPrice = 1200.5m;
            record.SalePrice = 1499.999m;

            InOutStockDetail line = new InOutStockDetail(EnumBizType.零售出库, record);
            Console.WriteLine("line: {0} {1} x{2} sale {3} cost {4} in {5}", line.UniqueCode, line.ProName, line.Quantity, line.SalePrice, line.CostPrice, line.WHID);
            // Clone returns object, so the copy is cast back. The note is printed in quotes so
            // that an empty note still shows.
            InOutStockDetail copy = (InOutStockDetail)line.Clone();
            Console.WriteLine("clone: {0} note \"{1}\"", copy.UniqueCode, copy.Note);

            SaleReport report = new SaleReport();
            report.RetailSaleAmount = line.SalePrice;
            report.WholeSaleAmount = 3000m;
            // The return amount is entered as a negative number.
            report.ReturnSaleAmount = -1500m;
            Console.WriteLine("sale amount: {0}", report.SaleAmount);

            LoginSetting setting = new LoginSetting();
            setting.Url = "http://localhost/PribeTec";
            setting.LoginUsers.Add(new LoginUser { UserName = "admin", PassWord = "1" });
            setting.LoginUsers.Add(new LoginUser { UserName = "张三", PassWord = "2" });
            // The settings go through XML in memory, with no file, and are read back into a new
            // object.
            XmlSerializer serializer = new XmlSerializer(typeof(LoginSetting));
            StringWriter xml = new StringWriter();
            serializer.Serialize(xml, setting);
            LoginSetting read = (LoginSetting)serializer.Deserialize(new StringReader(xml.ToString()));
            // XmlSerializer does not write dictionaries, so the keys printed here come from the
            // object read back from the XML, not from the original one.
            Console.WriteLine("login settings: {0}, users {1}", read.Url, string.Join(", ", read.DicLoginUsers.Keys));
        }
    }
}
