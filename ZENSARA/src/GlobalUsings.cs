// CADCalc・VBStrings・Function は JALTATOR(023)のものを使う（DeepCopyUtils は ZENSARA の型に合わせた自前のもの）
global using JALTATOR;
