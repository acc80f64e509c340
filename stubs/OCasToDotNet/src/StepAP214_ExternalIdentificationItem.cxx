// Replacement for OCasToDotNet: StepAP214.ExternalIdentificationItem, the select of what an external identification is assigned to.
#include "StepOcx.hxx"
#include <StepAP214_ExternalIdentificationItem.hxx>
#include <StepBasic_DocumentFile.hxx>
#include <StepAP214_ExternallyDefinedClass.hxx>
#include <StepAP214_ExternallyDefinedGeneralProperty.hxx>
#include <StepBasic_ProductDefinition.hxx>
#define C StepAP214_ExternalIdentificationItem

X_SELECT(C, "StepAP214.ExternalIdentificationItem")
X_SGETH(C, DocumentFile, 2)
X_SGETH(C, ExternallyDefinedClass, 3)
X_SGETH(C, ExternallyDefinedGeneralProperty, 4)
X_SGETH(C, ProductDefinition, 5)
