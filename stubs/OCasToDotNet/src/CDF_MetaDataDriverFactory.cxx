// Replacement for OCasToDotNet: CDF.MetaDataDriverFactory, the factory building a meta-data driver.
#include "StepOcx.hxx"
#include <CDF_MetaDataDriverFactory.hxx>
#include <CDF_MetaDataDriver.hxx>

X_GETH(CDF_MetaDataDriverFactory, Build, 0)
