namespace DORLAVEX.BusinessForm.Report {
    public class DsReport {
        
        private class OrderDetailDataTable {
            
            public OrderDetailDataTable() {
            }
        }
        
        private class PurchaseDetailDataTable {
            
            public PurchaseDetailDataTable() {
            }
        }
    }
}
