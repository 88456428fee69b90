// CADCalc・VBStrings・Function・DeepCopyUtils は JALTATOR(023)のものを使う
global using JALTATOR;
