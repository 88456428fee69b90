// 進捗画面 Z670_001_PrintProgress は K_BH_CLIENT の画面を共用します（同じ作りの画面を一つにまとめる）。
global using Z670_001_PrintProgress = K_BH_CLIENT.View.Z670_001_PrintProgress;
