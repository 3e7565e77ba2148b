// TEMPORARY SKELETON (issue 4)
namespace ClassLib_ST760 { public enum StatusBit{} public enum FehlerStatusBit{} public enum SystemKonstanten{} public enum PrüfungsDat : ulong {} }
