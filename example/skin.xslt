<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:m="urn:miletor">
  <xsl:output omit-xml-declaration="yes"/>
  <xsl:param name="css"/>
  <xsl:template match="/">
    <xsl:copy-of select="m:GetSkin($css)"/>
  </xsl:template>
</xsl:stylesheet>
